/*
 * Wraps a native transform pointer. A converted pointer goes to the base class. Dispose deletes
 * the native object only when this wrapper owns it, then chains upward.
 */
namespace OSGeo.MapGuide {
using System;

public class MgTransform : MgDisposable {
  private IntPtr swigCPtr;

  public MgTransform(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgTransformToMgDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgTransform() : this(IntPtr.Zero, false) {
  }

  ~MgTransform() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgTransform(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Suppressing finalization stops the finalizer from calling Dispose again after disposal has
    // run.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgTransform obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
