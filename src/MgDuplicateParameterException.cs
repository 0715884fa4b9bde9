/*
 * Wraps a native duplicate-parameter exception as an MgApplicationException subclass and pairs
 * each managed instance with a native pointer in swigCPtr.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateParameterException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateParameterException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The six diagnostic arguments are handed to native code, which builds the exception. This
  /// wrapper then owns that exception and frees it in Dispose.
  /// </summary>
  public MgDuplicateParameterException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateParameterException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateParameterException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateParameterExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateParameterException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateParameterException() {
    Dispose();
  }

  public override void Dispose() {
    // A borrowed pointer, marked by a false ownership flag, is never deleted here, and neither is
    // a zero pointer.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateParameterException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
