/*
 * Managed wrapper for a native exception derived from MgApplicationException rather than
 * MgSystemException, with the usual owned native pointer released by Dispose or the finalizer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNullPropertyValueException : MgApplicationException {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgNullPropertyValueException obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base is built from this object converted to its MgApplicationException view.
  /// </summary>
  public MgNullPropertyValueException(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNullPropertyValueExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNullPropertyValueException() : this(IntPtr.Zero, false) {
  }

  ~MgNullPropertyValueException() {
    Dispose();
  }

  /// <summary>
  /// Frees native memory only when owned, clearing the flag first, then chains to base.Dispose.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNullPropertyValueException(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Creates and owns a native exception from call site details and two message argument
  /// collections, with null collections passed as IntPtr.Zero.
  /// </summary>
  public MgNullPropertyValueException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgNullPropertyValueException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
