/*
 * Wraps a native curve string so its segments, endpoints and general geometry properties can be
 * read, and so it can be copied or transformed. Each member passes swigCPtr to the matching
 * MapGuideApiPINVOKE function. Object results are turned into wrappers by createObject from the
 * class id of the returned pointer, and a zero pointer becomes null. The properties just call the
 * virtual getters.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveString : MgCurve {
  private IntPtr swigCPtr;

  /// <summary>
  /// The MgCurve base receives the pointer converted by MgCurveStringToMgCurve; swigCPtr keeps the
  /// original for this class's own calls.
  /// </summary>
  public MgCurveString(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveStringToMgCurve(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Builds a wrapper around no native object with ownership off, so Dispose frees nothing at this
  /// level.
  /// </summary>
  protected MgCurveString() : this(IntPtr.Zero, false) {
  }

  ~MgCurveString() {
    Dispose();
  }

  public override void Dispose() {
    // A wrapper made with cMemoryOwn false leaves the native curve string alone. Only an owning
    // wrapper deletes it, and it clears the flag first.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveString(swigCPtr);
    }
    // Zeroing the pointer means any later call from this wrapper passes IntPtr.Zero instead of a
    // freed address.
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveString obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurveString_GetCount(swigCPtr);
  }

  public virtual MgCurveSegment GetSegment(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetSegment(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgCurveSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgCoordinate GetStartCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetStartCoordinate(swigCPtr);
    // Each call wraps the returned pointer through createObject; the result is null only when the
    // native side returns a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgCoordinate GetEndCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_GetEndCoordinate(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgCurveString_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCurveString_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgCurveString_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgCurveString_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveString_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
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
