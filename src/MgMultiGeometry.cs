/*
 * Wraps a native heterogeneous geometry aggregate, relaying each call through MapGuideApiPINVOKE
 * using swigCPtr. Elements, copies and transformed results come back as native pointers that
 * createObject wraps according to their native class id, giving each new wrapper ownership. The
 * Count, GeometryType and Dimension properties are shorthand for the matching Get methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiGeometry : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiGeometry obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base receives the aggregate-geometry view of the same native object, produced by a native
  /// conversion, while swigCPtr keeps this class's view.
  /// </summary>
  public MgMultiGeometry(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiGeometryToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Yields a wrapper with no native object that owns nothing.
  /// </summary>
  protected MgMultiGeometry() : this(IntPtr.Zero, false) {
  }

  ~MgMultiGeometry() {
    Dispose();
  }

  /// <summary>
  /// Frees native memory only for an owning wrapper and drops ownership first, so a later call or
  /// the finalizer skips the delete.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiGeometry(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiGeometry_GetCount(swigCPtr);
  }

  public virtual MgGeometry GetGeometry(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiGeometry_GetGeometry(swigCPtr, index);
    // Because createObject chooses the class by native class id, the returned MgGeometry can be
    // any concrete geometry wrapper; a zero pointer gives null.
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometry)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiGeometry_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiGeometry_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiGeometry_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiGeometry_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiGeometry_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiGeometry_Transform(swigCPtr, MgTransform.getCPtr(transform));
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
