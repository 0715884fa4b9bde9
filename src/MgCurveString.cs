namespace OSGeo.MapGuide {
using System;

public class MgCurveString : MgCurve {
  private IntPtr swigCPtr;

  public MgCurveString(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveStringToMgCurve(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurveString() : this(IntPtr.Zero, false) {
  }

  ~MgCurveString() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveString(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveString obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    int ret = MapGuideApiPINVOKE.MgCurveString_GetCount(swigCPtr);
    return ret;
  }

  public virtual MgCurveSegment GetSegment(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetSegment(swigCPtr, index);
    MgCurveSegment ret = (cPtr == IntPtr.Zero) ? null : (MgCurveSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override MgCoordinate GetStartCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetStartCoordinate(swigCPtr);
    MgCoordinate ret = (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override MgCoordinate GetEndCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetEndCoordinate(swigCPtr);
    MgCoordinate ret = (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override int GetGeometryType() {
    int ret = MapGuideApiPINVOKE.MgCurveString_GetGeometryType(swigCPtr);
    return ret;
  }

  public override int GetDimension() {
    int ret = MapGuideApiPINVOKE.MgCurveString_GetDimension(swigCPtr);
    return ret;
  }

  public override bool IsEmpty() {
    bool ret = MapGuideApiPINVOKE.MgCurveString_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = MapGuideApiPINVOKE.MgCurveString_IsClosed(swigCPtr);
    return ret;
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_Copy(swigCPtr);
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_Transform(swigCPtr, MgTransform.getCPtr(transform));
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public int Count {
    get {
      return GetCount();
    }
  }

  public MgCoordinate StartCoordinate {
    get {
      return GetStartCoordinate();
    }
  }

  public MgCoordinate EndCoordinate {
    get {
      return GetEndCoordinate();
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
