/*
 * Wraps a native duplicate-user exception, keeping its raw pointer here and giving the base class
 * the pointer in its MgApplicationException form, so each level of the hierarchy holds its own
 * view of one native object.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateUserException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgDuplicateUserException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateUserExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateUserException() : this(IntPtr.Zero, false) {
  }

  ~MgDuplicateUserException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateUserException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Runs whether or not a delete happened, so the finalizer will not call Dispose a second time.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDuplicateUserException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDuplicateUserException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateUserException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
