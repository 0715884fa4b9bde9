/*
 * Gives .NET code a wrapper over a native duplicate-server exception: the pointer constructor
 * gives the base class the pointer in its MgApplicationException form and keeps the raw one here,
 * and Dispose frees this level's object before the base's Dispose runs.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateServerException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgDuplicateServerException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateServerExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateServerException() : this(IntPtr.Zero, false) {
  }

  ~MgDuplicateServerException() {
    Dispose();
  }

  public override void Dispose() {
    // Only an owned, non-zero pointer is freed, and the inherited flag is cleared first, so
    // base.Dispose also finds it false.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateServerException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDuplicateServerException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDuplicateServerException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateServerException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
