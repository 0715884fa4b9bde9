/*
 * Wraps a native geometry exception object. It keeps its own pointer, while the base class gets
 * the pointer converted by MgGeometryExceptionToMgThirdPartyException. An instance either adopts
 * an existing pointer or creates a new owned native exception, and Dispose deletes the native
 * object at most once when it is owned.
 */
using System;

namespace OSGeo.MapGuide {
public class MgGeometryException : MgThirdPartyException {
  private IntPtr swigCPtr;

  internal new static IntPtr getCPtr(MgGeometryException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgGeometryException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryExceptionToMgThirdPartyException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGeometryException() : this(IntPtr.Zero, false) {
  }

  ~MgGeometryException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// The native exception is created from these arguments and then adopted with ownership true.
  /// Null collections are passed as IntPtr.Zero.
  /// </summary>
  public MgGeometryException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgGeometryException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
