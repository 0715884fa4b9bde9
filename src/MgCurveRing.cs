/*
 * Wraps a native curve ring, exposing its segments by index, its component type, dimension,
 * emptiness and closure, plus copy and transform. Calls go through MapGuideApiPINVOKE with the
 * pointer kept in swigCPtr. Native objects that come back are returned as wrappers built by
 * createObject, or as null.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveRing : MgRing {
  private IntPtr swigCPtr;

  /// <summary>
  /// The MgRing base gets the pointer from MgCurveRingToMgRing, while this class uses the original
  /// pointer for its MgCurveRing_ calls.
  /// </summary>
  public MgCurveRing(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveRingToMgRing(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps no native object and owns nothing, so Dispose deletes nothing at this level.
  /// </summary>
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
    // Runs whether or not a delete happened, so a disposed wrapper never reaches ~MgCurveRing.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveRing obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetComponentType() {
    return MapGuideApiPINVOKE.MgCurveRing_GetComponentType(swigCPtr);
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurveRing_GetCount(swigCPtr);
  }

  public virtual MgCurveSegment GetSegment(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_GetSegment(swigCPtr, index);
    // Each call wraps the returned segment pointer through createObject, typed from that pointer's
    // class id.
    return (cPtr == IntPtr.Zero) ? null : (MgCurveSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCurveRing_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgCurveRing_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgCurveRing_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRing_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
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
