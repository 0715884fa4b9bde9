/*
 * Wraps a native duplicate-session exception: the six-argument constructor builds the native
 * object and makes the wrapper its owner, while the pointer constructor adopts an existing object
 * with the ownership it is given.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateSessionException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgDuplicateSessionException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateSessionExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps no object and owns nothing, so Dispose skips the native delete for instances made this
  /// way.
  /// </summary>
  protected MgDuplicateSessionException() : this(IntPtr.Zero, false) {
  }

  ~MgDuplicateSessionException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateSessionException(swigCPtr);
    }
    // Zeroed even when the object was not owned, so getCPtr then returns IntPtr.Zero.
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDuplicateSessionException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDuplicateSessionException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateSessionException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
