/*
 * Managed wrapper for a native exception derived from MgSystemException; it keeps a native pointer
 * that Dispose or the finalizer deletes only when the wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNullArgumentException : MgSystemException {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgNullArgumentException obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base class is given the same native object converted to its MgSystemException view.
  /// </summary>
  public MgNullArgumentException(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNullArgumentExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNullArgumentException() : this(IntPtr.Zero, false) {
  }

  ~MgNullArgumentException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNullArgumentException(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Constructs the native exception from method, line, file and argument collections; a null
  /// collection becomes IntPtr.Zero, and the wrapper owns the new object.
  /// </summary>
  public MgNullArgumentException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgNullArgumentException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
