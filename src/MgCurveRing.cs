namespace OSGeo.MapGuide {
using System;

public class MgCurveRing : MgRing {
  private IntPtr swigCPtr;

  public MgCurveRing(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveRingToMgRing(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurveRing() : this(IntPtr.Zero, false) {
  }

  ~MgCurveRing() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveRing(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveRing obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetComponentType() {
    int ret = MapGuideApiPINVOKE.MgCurveRing_GetComponentType(swigCPtr);
    return ret;
  }

  public virtual int GetCount() {
    int ret = MapGuideApiPINVOKE.MgCurveRing_GetCount(swigCPtr);
    return ret;
  }

  public virtual MgCurveSegment GetSegment(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_GetSegment(swigCPtr, index);
    MgCurveSegment ret = (cPtr == IntPtr.Zero) ? null : (MgCurveSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override int GetDimension() {
    int ret = MapGuideApiPINVOKE.MgCurveRing_GetDimension(swigCPtr);
    return ret;
  }

  public override bool IsEmpty() {
    bool ret = MapGuideApiPINVOKE.MgCurveRing_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool IsClosed() {
    bool ret = MapGuideApiPINVOKE.MgCurveRing_IsClosed(swigCPtr);
    return ret;
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_Copy(swigCPtr);
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_Transform(swigCPtr, MgTransform.getCPtr(transform));
    MgGeometricEntity ret = (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
    return ret;
  }

  public int ComponentType {
    get {
      return GetComponentType();
    }
  }

  public int Count {
    get {
      return GetCount();
    }
  }

  public int Dimension {
    get {
      return GetDimension();
    }
  }

}

}
