/*
 * Managed wrapper for a native exception under MgSystemException, which holds its own native
 * pointer and deletes it on Dispose or finalization only when it owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNotImplementedException : MgSystemException {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgNotImplementedException obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgNotImplementedException(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNotImplementedExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNotImplementedException() : this(IntPtr.Zero, false) {
  }

  ~MgNotImplementedException() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the delete so that disposing twice cannot free the object twice.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNotImplementedException(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Creates a new native exception from the call site details and message arguments, passing null
  /// collections as IntPtr.Zero, and owns it.
  /// </summary>
  public MgNotImplementedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgNotImplementedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
