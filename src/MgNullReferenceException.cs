/*
 * Managed wrapper for a native exception derived from MgSystemException, holding a native pointer
 * that is deleted on Dispose or finalization only when owned.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNullReferenceException : MgSystemException {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgNullReferenceException obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the base the MgSystemException view of the same native object.
  /// </summary>
  public MgNullReferenceException(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNullReferenceExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNullReferenceException() : this(IntPtr.Zero, false) {
  }

  ~MgNullReferenceException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNullReferenceException(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Builds the native exception from method name, line, file and argument collections, where null
  /// collections become IntPtr.Zero, and takes ownership of it.
  /// </summary>
  public MgNullReferenceException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgNullReferenceException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
