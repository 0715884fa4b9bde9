/*
 * Wraps a native arc segment as an MgCurveSegment and adds no members of its own beyond pointer
 * conversion and disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgArcSegment : MgCurveSegment {
  private IntPtr swigCPtr;

  public MgArcSegment(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgArcSegmentToMgCurveSegment(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Creates a wrapper with a zero pointer that owns nothing, so Dispose on it frees nothing and
  /// just clears state up the chain.
  /// </summary>
  protected MgArcSegment() : this(IntPtr.Zero, false) {
  }

  ~MgArcSegment() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgArcSegment(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgArcSegment obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
