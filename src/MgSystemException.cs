/*
 * Wraps a native system exception pointer. The base class gets a converted pointer. Dispose frees
 * the native object only if this wrapper owns it and then chains to the base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgSystemException : MgException {
  private IntPtr swigCPtr;

  public MgSystemException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSystemExceptionToMgException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// This gives a zero pointer with ownership false, so Dispose deletes nothing here.
  /// </summary>
  protected MgSystemException() : this(IntPtr.Zero, false) {
  }

  ~MgSystemException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSystemException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSystemException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
