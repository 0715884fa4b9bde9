/*
 * Wraps a native feature-service exception object. It keeps its own pointer, while the base class
 * receives a pointer converted by MgFeatureServiceExceptionToMgApplicationException. An instance
 * either adopts an existing native pointer or creates a new native exception, which it owns.
 * Dispose deletes the native object at most once when it is owned.
 */
using System;

namespace OSGeo.MapGuide {
public class MgFeatureServiceException : MgApplicationException {
  private IntPtr swigCPtr;

  internal new static IntPtr getCPtr(MgFeatureServiceException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgFeatureServiceException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureServiceExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFeatureServiceException() : this(IntPtr.Zero, false) {
  }

  ~MgFeatureServiceException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureServiceException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Creates the native exception first, then adopts it with ownership true. Null string
  /// collections are passed as IntPtr.Zero.
  /// </summary>
  public MgFeatureServiceException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgFeatureServiceException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
