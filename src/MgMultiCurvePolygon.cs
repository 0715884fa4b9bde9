/*
 * Wraps a native aggregate of curve polygons, sending each query to MapGuideApiPINVOKE with the
 * pointer in swigCPtr. Methods that return geometry get a native pointer and wrap it through
 * createObject, which picks the concrete class from the native class id and hands the new wrapper
 * ownership. Count, GeometryType and Dimension are property forms of the matching Get methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiCurvePolygon : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiCurvePolygon obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base is built from the same object converted to its aggregate-geometry view, so calls here
  /// and base-class calls reach one native object.
  /// </summary>
  public MgMultiCurvePolygon(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiCurvePolygonToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Gives subclasses a wrapper that holds no native object and owns nothing, so its Dispose
  /// deletes nothing.
  /// </summary>
  protected MgMultiCurvePolygon() : this(IntPtr.Zero, false) {
  }

  ~MgMultiCurvePolygon() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when owned, clearing the flag first so a second call does
  /// nothing, then chains to base.Dispose.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiCurvePolygon(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiCurvePolygon_GetCount(swigCPtr);
  }

  public virtual MgCurvePolygon GetCurvePolygon(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurvePolygon_GetCurvePolygon(swigCPtr, index);
    // A zero pointer from the native side yields null; otherwise the object is built for its
    // native class id and cast to MgCurvePolygon.
    return (cPtr == System.IntPtr.Zero) ? null : (MgCurvePolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiCurvePolygon_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiCurvePolygon_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiCurvePolygon_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiCurvePolygon_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurvePolygon_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// A null transform is sent as IntPtr.Zero; the result is a separate wrapper that owns its own
  /// native pointer.
  /// </summary>
  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurvePolygon_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public int Count
  {
    get{ return GetCount(); }
  }
  
  public int GeometryType
  {
    get{ return GetGeometryType(); }
  }
  
  public int Dimension
  {
    get{ return GetDimension(); }
  }

}

}
