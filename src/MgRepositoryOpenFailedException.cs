/*
 * Wraps a native application exception referenced by pointer. The public constructor asks native
 * code to build the exception from call-site details and message arguments, then owns the result.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRepositoryOpenFailedException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgRepositoryOpenFailedException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRepositoryOpenFailedExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRepositoryOpenFailedException() : this(IntPtr.Zero, false) {
  }

  ~MgRepositoryOpenFailedException() {
    Dispose();
  }

  /// <summary>
  /// Ownership is reset before deletion, so Dispose running again from the finalizer frees nothing
  /// a second time.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRepositoryOpenFailedException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRepositoryOpenFailedException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// whatArguments and whyArguments become native collection pointers, and the remaining values go
  /// through as given. The new native exception is owned here.
  /// </summary>
  public MgRepositoryOpenFailedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgRepositoryOpenFailedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }
}

}
