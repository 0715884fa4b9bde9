/*
 * Wraps a native divide-by-zero exception as an MgSystemException subclass and keeps its native
 * pointer in swigCPtr. The detailed constructor builds a new native object from the caller's
 * location and message arguments and owns it. The pointer constructor adopts an existing object
 * with the ownership it is given.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDivideByZeroException : MgSystemException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDivideByZeroException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDivideByZeroException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDivideByZeroException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDivideByZeroException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDivideByZeroExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Leaves the wrapper empty, with a zero pointer and no ownership, so Dispose deletes nothing.
  /// </summary>
  protected MgDivideByZeroException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDivideByZeroException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDivideByZeroException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
