/*
 * Wraps a native linear ring as an MgRing, adding only pointer conversion and disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgLinearRing : MgRing {
  private IntPtr swigCPtr;

  public MgLinearRing(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLinearRingToMgRing(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgLinearRing() : this(IntPtr.Zero, false) {
  }

  ~MgLinearRing() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      // Reached only when this wrapper owns the object. The flag is already false by then, so
      // MgRing and the levels above it skip their deletes.
      MapGuideApiPINVOKE.delete_MgLinearRing(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLinearRing obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
