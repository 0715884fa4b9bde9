/*
 * Managed wrapper for a native exception derived from MgSystemException, which keeps its own
 * native pointer and frees it in Dispose or the finalizer only when it owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNotFiniteNumberException : MgSystemException {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgNotFiniteNumberException obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base is handed the MgSystemException view of the same native object through a native
  /// conversion.
  /// </summary>
  public MgNotFiniteNumberException(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNotFiniteNumberExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNotFiniteNumberException() : this(IntPtr.Zero, false) {
  }

  ~MgNotFiniteNumberException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNotFiniteNumberException(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Builds the native exception from method name, line number, file name and the two argument
  /// collections; null collections are sent as IntPtr.Zero, and this wrapper owns the result.
  /// </summary>
  public MgNotFiniteNumberException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgNotFiniteNumberException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
