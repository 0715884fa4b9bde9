/*
 * Wraps a native linear segment as an MgCurveSegment, with pointer conversion and disposal and
 * nothing more.
 */
namespace OSGeo.MapGuide {
using System;

public class MgLinearSegment : MgCurveSegment {
  private IntPtr swigCPtr;

  public MgLinearSegment(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLinearSegmentToMgCurveSegment(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Protected, so only derived wrappers can build an empty, non-owning instance.
  /// </summary>
  protected MgLinearSegment() : this(IntPtr.Zero, false) {
  }

  ~MgLinearSegment() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgLinearSegment(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLinearSegment obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
