/*
 * Wraps a native exception for a DWF section resource that was not found, derived from
 * MgApplicationException; the wrapper keeps its own raw pointer and gives the base a converted
 * one.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDwfSectionResourceNotFoundException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgDwfSectionResourceNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDwfSectionResourceNotFoundExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDwfSectionResourceNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgDwfSectionResourceNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    // Both checks guard the delete: a zero pointer means nothing is wrapped or it was already
    // disposed, and a false flag means the wrapper does not own the object.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDwfSectionResourceNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDwfSectionResourceNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDwfSectionResourceNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDwfSectionResourceNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
