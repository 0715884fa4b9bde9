/*
 * Wraps a native DWF-section-not-found exception under MgApplicationException: construction gives
 * the base the converted pointer, and disposal runs this class's native delete first and the
 * base's Dispose last.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDwfSectionNotFoundException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgDwfSectionNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDwfSectionNotFoundExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDwfSectionNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgDwfSectionNotFoundException() {
    // The finalizer takes the same Dispose path, so an owned object that was never disposed is
    // still freed when the wrapper is collected.
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDwfSectionNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDwfSectionNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	/// <summary>
	/// Passing true makes the new wrapper the owner of the native object it creates.
	/// </summary>
	public MgDwfSectionNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDwfSectionNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
