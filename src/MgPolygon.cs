/*
 * Wraps a native polygon as an MgRegion, with pointer conversion and disposal only.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPolygon : MgRegion {
  private IntPtr swigCPtr;

  public MgPolygon(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPolygonToMgRegion(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgPolygon() : this(IntPtr.Zero, false) {
  }

  ~MgPolygon() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPolygon(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Returns zero for null, which lets MgPolygonCollection.Add pass a missing polygon on without a
  /// managed check.
  /// </summary>
  internal static IntPtr getCPtr(MgPolygon obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
