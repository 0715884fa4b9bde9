/*
 * Wraps a native aggregate of curve strings, forwarding each call to MapGuideApiPINVOKE with the
 * pointer kept in swigCPtr. Returned geometry arrives as a native pointer that createObject wraps
 * in the class matching its native class id, with the wrapper taking ownership. Count,
 * GeometryType and Dimension only call the corresponding Get methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiCurveString : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiCurveString obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the base class the object converted to its aggregate-geometry view while this class
  /// keeps the original pointer; both views share the ownership setting cMemoryOwn.
  /// </summary>
  public MgMultiCurveString(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiCurveStringToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Produces a wrapper with a zero pointer and no ownership, so Dispose has nothing to delete.
  /// </summary>
  protected MgMultiCurveString() : this(IntPtr.Zero, false) {
  }

  ~MgMultiCurveString() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the native delete so repeated disposal cannot free the object
  /// twice; the pointer is zeroed and finalization suppressed either way.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiCurveString(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiCurveString_GetCount(swigCPtr);
  }

  public virtual MgCurveString GetCurveString(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurveString_GetCurveString(swigCPtr, index);
    // Null when the native call returns a zero pointer; otherwise a new owning wrapper chosen by
    // class id and cast to MgCurveString.
    return (cPtr == System.IntPtr.Zero) ? null : (MgCurveString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiCurveString_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiCurveString_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiCurveString_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiCurveString_IsClosed(swigCPtr);
  }

  /// <summary>
  /// The copy is a separate native object whose new wrapper owns it, so disposing the copy leaves
  /// this geometry intact.
  /// </summary>
  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurveString_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiCurveString_Transform(swigCPtr, MgTransform.getCPtr(transform));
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
