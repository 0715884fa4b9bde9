/*
 * Wraps a native ring and adds two queries: a point inside the ring and an iterator over its
 * coordinates. Each is fetched through MapGuideApiPINVOKE and either wrapped by createObject or
 * returned as null for a zero pointer. Dispose frees the native ring only when this wrapper owns
 * it, then calls MgGeometryComponent's Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRing : MgGeometryComponent {
  private IntPtr swigCPtr;

  public MgRing(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRingToMgGeometryComponent(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRing() : this(IntPtr.Zero, false) {
  }

  ~MgRing() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRing(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRing obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgPoint GetPointInRing() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRing_GetPointInRing(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgPoint)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateIterator GetCoordinates() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRing_GetCoordinates(swigCPtr);
    // Each call wraps whatever pointer the native side returns, so reading Coordinates twice makes
    // two native calls.
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateIterator)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgPoint PointInRing {
    get {
      return GetPointInRing();
    }
  }

  public MgCoordinateIterator Coordinates {
    get {
      return GetCoordinates();
    }
  }

}

}
