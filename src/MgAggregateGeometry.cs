/*
 * Wraps a native aggregate geometry so it can be used as an MgGeometry and asked for its element
 * count. The constructor gives the base classes a pointer converted to the geometry view, and
 * keeps the unconverted pointer for this class's own native calls.
 */
namespace OSGeo.MapGuide {
using System;

public class MgAggregateGeometry : MgGeometry {
  private IntPtr swigCPtr;

  public MgAggregateGeometry(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgAggregateGeometryToMgGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgAggregateGeometry() : this(IntPtr.Zero, false) {
  }

  ~MgAggregateGeometry() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgAggregateGeometry(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgAggregateGeometry obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgAggregateGeometry_GetCount(swigCPtr);
  }
}

}
