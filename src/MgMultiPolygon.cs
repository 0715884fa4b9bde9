/*
 * Wraps a native aggregate of polygons, forwarding each call to MapGuideApiPINVOKE with swigCPtr.
 * Returned objects, whether polygons, copies, transformed geometry or a coordinate iterator, come
 * back as native pointers that createObject wraps by native class id, with the wrapper taking
 * ownership. Count, GeometryType, Dimension and Coordinates are properties over the matching Get
 * methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiPolygon : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiPolygon obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base gets this object's aggregate-geometry view through a native conversion, while
  /// swigCPtr keeps the polygon-aggregate view.
  /// </summary>
  public MgMultiPolygon(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiPolygonToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgMultiPolygon() : this(IntPtr.Zero, false) {
  }

  ~MgMultiPolygon() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete so only the first disposal of an owning wrapper
  /// frees memory; the pointer is always zeroed.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiPolygon(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiPolygon_GetCount(swigCPtr);
  }

  public virtual MgPolygon GetPolygon(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPolygon_GetPolygon(swigCPtr, index);
    return (cPtr == System.IntPtr.Zero) ? null : (MgPolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiPolygon_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiPolygon_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiPolygon_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiPolygon_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPolygon_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPolygon_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Each call asks the native side for a new iterator and wraps it with ownership, so a zero
  /// pointer gives null.
  /// </summary>
  public virtual MgCoordinateIterator GetCoordinates() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPolygon_GetCoordinates(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgCoordinateIterator)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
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

  /// <summary>
  /// Every read calls GetCoordinates and so returns a new iterator.
  /// </summary>
  public MgCoordinateIterator Coordinates
  {
    get{ return GetCoordinates(); }
  }

}

}
