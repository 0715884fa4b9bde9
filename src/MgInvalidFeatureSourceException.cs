/*
 * Wraps a native invalid-feature-source exception. It is built around an existing pointer or from
 * message details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidFeatureSourceException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgInvalidFeatureSourceException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidFeatureSourceExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidFeatureSourceException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidFeatureSourceException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidFeatureSourceException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Stops the finalizer from running Dispose again once the native object is released.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidFeatureSourceException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidFeatureSourceException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidFeatureSourceException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
