/*
 * Wraps a native aggregate of points, with each call forwarded through MapGuideApiPINVOKE using
 * swigCPtr. Results that are geometry come back as native pointers that createObject wraps in the
 * class given by the native class id, handing over ownership. Count, GeometryType and Dimension
 * are the Get methods in property form.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiPoint : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiPoint obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base holds the same native object seen as an aggregate geometry, obtained by a native
  /// conversion of cPtr.
  /// </summary>
  public MgMultiPoint(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiPointToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// A wrapper holding no native object and owning none.
  /// </summary>
  protected MgMultiPoint() : this(IntPtr.Zero, false) {
  }

  ~MgMultiPoint() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned, clearing ownership beforehand so double disposal is harmless, then
  /// zeroes the pointer and calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiPoint(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiPoint_GetCount(swigCPtr);
  }

  public virtual MgPoint GetPoint(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPoint_GetPoint(swigCPtr, index);
    // Returns null for a zero pointer; otherwise a new owning wrapper built for the class id and
    // cast to MgPoint.
    return (cPtr == System.IntPtr.Zero) ? null : (MgPoint)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiPoint_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiPoint_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiPoint_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiPoint_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPoint_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiPoint_Transform(swigCPtr, MgTransform.getCPtr(transform));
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
