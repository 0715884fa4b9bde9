/*
 * Native collection of polygons that starts empty and grows through Add.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPolygonCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgPolygonCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPolygonCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgPolygonCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPolygonCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPolygonCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns the native collection, so it is deleted on Dispose or finalization.
  /// </summary>
  public MgPolygonCollection() : this(MapGuideApiPINVOKE.new_MgPolygonCollection(), true) {
  }

  /// <summary>
  /// Each polygon is passed by its native pointer; null becomes zero.
  /// </summary>
  public virtual void Add(MgPolygon value) {
    MapGuideApiPINVOKE.MgPolygonCollection_Add(swigCPtr, MgPolygon.getCPtr(value));
  }
}

}
