/*
 * Intermediate wrapper between MgGeometryComponent and the arc and linear segment wrappers, adding
 * only pointer conversion and disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveSegment : MgGeometryComponent {
  private IntPtr swigCPtr;

  public MgCurveSegment(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveSegmentToMgGeometryComponent(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurveSegment() : this(IntPtr.Zero, false) {
  }

  ~MgCurveSegment() {
    Dispose();
  }

  /// <summary>
  /// Disposing an MgArcSegment reaches here with the ownership flag already false, so this level
  /// only clears its pointer.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveSegment(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveSegment obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
