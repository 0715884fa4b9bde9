/*
 * Wraps a native application exception object by pointer. The public constructor builds a new
 * native exception from the method, file and line details plus the message arguments, and takes
 * ownership of it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRepositoryCreationFailedException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgRepositoryCreationFailedException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRepositoryCreationFailedExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRepositoryCreationFailedException() : this(IntPtr.Zero, false) {
  }

  ~MgRepositoryCreationFailedException() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the delete, so the finalizer, which also calls this method, cannot
  /// free the native exception twice.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRepositoryCreationFailedException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRepositoryCreationFailedException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// whatArguments and whyArguments are passed as collection pointers and the other values are
  /// passed unchanged. The true flag makes this wrapper the owner.
  /// </summary>
  public MgRepositoryCreationFailedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgRepositoryCreationFailedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }
}

}
