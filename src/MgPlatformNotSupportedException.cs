/*
 * Managed wrapper for a native platform-not-supported exception, typed as an MgSystemException.
 * The IntPtr constructor converts the pointer for the base class and keeps the unconverted one
 * locally. The message constructor builds the native exception and owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPlatformNotSupportedException : MgSystemException {
  private IntPtr swigCPtr;
  
  public MgPlatformNotSupportedException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPlatformNotSupportedExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgPlatformNotSupportedException() : this(IntPtr.Zero, false) {
  }

  ~MgPlatformNotSupportedException() {
    Dispose();
  }

  /// <summary>
  /// Dispose can run more than once, because after the first call swigCPtr is zero and the native
  /// delete is skipped.
  /// </summary>
  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPlatformNotSupportedException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPlatformNotSupportedException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public MgPlatformNotSupportedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgPlatformNotSupportedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
