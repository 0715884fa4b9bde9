/*
 * Wraps a native curve geometry over MgGeometry and exposes its start and end coordinates. Each
 * getter asks the native object, and each property read calls the getter again. A returned
 * coordinate is a new wrapper that owns its native object, or null when the pointer is zero.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurve : MgGeometry {
  internal new IntPtr swigCPtr;

  public MgCurve(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveToMgGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCurve() : this(IntPtr.Zero, false) {
  }

~MgCurve() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurve(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurve obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgCoordinate GetStartCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurve_GetStartCoordinate(swigCPtr);
    // The result is cast to MgCoordinate, so createObject may build any coordinate wrapper derived
    // from it, depending on the class id read from the pointer.
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate GetEndCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurve_GetEndCoordinate(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
  /// <summary>
  /// Each read makes a native call and a fresh owning wrapper.
  /// </summary>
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
}

}
