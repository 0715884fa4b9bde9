/*
 * Wraps a native duplicate-object exception as an MgSystemException subclass. Its lifetime follows
 * the ownership flag given at construction.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateObjectException : MgSystemException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateObjectException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. The string collections are passed by native pointer,
  /// and a null collection becomes zero.
  /// </summary>
  public MgDuplicateObjectException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateObjectException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateObjectException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateObjectExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateObjectException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateObjectException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateObjectException(swigCPtr);
    }
    // After release the wrapper holds a zero pointer. Suppressing finalization stops the finalizer
    // from calling Dispose again before the base cleanup runs.
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
