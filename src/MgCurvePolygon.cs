/*
 * Wraps a native curve polygon so managed code can read its exterior ring, count and fetch
 * interior rings, and query, copy or transform it. Each call forwards the pointer held in swigCPtr
 * to a MapGuideApiPINVOKE function. Any native object that comes back is turned into a managed
 * wrapper by createObject, using the class id read from that pointer, or into null when the
 * pointer is zero. Dispose frees the native polygon at this level before handing over to MgRegion.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurvePolygon : MgRegion {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by MgCurvePolygonToMgRegion, while this class keeps
  /// the unconverted one for its own calls.
  /// </summary>
  public MgCurvePolygon(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurvePolygonToMgRegion(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurvePolygon() : this(IntPtr.Zero, false) {
  }

  ~MgCurvePolygon() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only when a native object is held and this wrapper owns it; clearing the flag first
    // means a second Dispose finds it false and skips the delete.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurvePolygon(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurvePolygon obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgCurveRing GetExteriorRing() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_GetExteriorRing(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual int GetInteriorRingCount() {
    return MapGuideApiPINVOKE.MgCurvePolygon_GetInteriorRingCount(swigCPtr);
  }

  public virtual MgCurveRing GetInteriorRing(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_GetInteriorRing(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgCurvePolygon_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCurvePolygon_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgCurvePolygon_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgCurvePolygon_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// These properties call the virtual getters, so a subclass override also changes what the
  /// property returns.
  /// </summary>
  public MgCurveRing ExteriorRing {
    get {
      return GetExteriorRing();
    }
  }

  public int InteriorRingCount {
    get {
      return GetInteriorRingCount();
    }
  }

  public int GeometryType {
    get {
      return GetGeometryType();
    }
  }

  public int Dimension {
    get {
      return GetDimension();
    }
  }

}

}
