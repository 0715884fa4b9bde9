namespace OSGeo.MapGuide {
using System;

public class MgCurvePolygon : MgRegion {
  private IntPtr swigCPtr;

  public MgCurvePolygon(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurvePolygonToMgRegion(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurvePolygon() : this(IntPtr.Zero, false) {
  }

  ~MgCurvePolygon() {
    Dispose();
  }

  public override void Dispose() {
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
    MgCurveRing ret = (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public virtual int GetInteriorRingCount() {
    int ret = MapGuideApiPINVOKE.MgCurvePolygon_GetInteriorRingCount(swigCPtr);
    return ret;
  }

  public virtual MgCurveRing GetInteriorRing(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_GetInteriorRing(swigCPtr, index);
    MgCurveRing ret = (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override int GetGeometryType() {
    int ret = MapGuideApiPINVOKE.MgCurvePolygon_GetGeometryType(swigCPtr);
    return ret;
  }

  public override int GetDimension() {
    int ret = MapGuideApiPINVOKE.MgCurvePolygon_GetDimension(swigCPtr);
    return ret;
  }

  public override bool IsEmpty() {
    bool ret = MapGuideApiPINVOKE.MgCurvePolygon_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = MapGuideApiPINVOKE.MgCurvePolygon_IsClosed(swigCPtr);
    return ret;
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_Copy(swigCPtr);
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygon_Transform(swigCPtr, MgTransform.getCPtr(transform));
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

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
