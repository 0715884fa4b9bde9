/*
 * Wraps a native aggregate of line strings, passing every call to MapGuideApiPINVOKE with
 * swigCPtr. Any geometry returned is wrapped by createObject in the class that fits its native
 * class id, and the new wrapper owns that pointer. Count, GeometryType and Dimension are
 * properties over the matching Get methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMultiLineString : MgAggregateGeometry {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMultiLineString obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The aggregate-geometry base is given the converted view of this same native object; whether
  /// Dispose deletes it depends on cMemoryOwn.
  /// </summary>
  public MgMultiLineString(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMultiLineStringToMgAggregateGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// A wrapper with a zero pointer that owns nothing, for subclasses to build on.
  /// </summary>
  protected MgMultiLineString() : this(IntPtr.Zero, false) {
  }

  ~MgMultiLineString() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before deleting, so only the first call on an owning wrapper frees native
  /// memory; later calls only zero the pointer and chain to base.Dispose.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMultiLineString(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgMultiLineString_GetCount(swigCPtr);
  }

  public virtual MgLineString GetLineString(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiLineString_GetLineString(swigCPtr, index);
    // Zero from the native side becomes null; any other pointer gets a new owning wrapper built
    // for its class id and cast to MgLineString.
    return (cPtr == System.IntPtr.Zero) ? null : (MgLineString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgMultiLineString_GetGeometryType(swigCPtr);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgMultiLineString_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgMultiLineString_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgMultiLineString_IsClosed(swigCPtr);
  }

  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiLineString_Copy(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// A null transform reaches the native call as IntPtr.Zero, and the result wraps a new native
  /// pointer that its wrapper owns.
  /// </summary>
  public override MgGeometricEntity Transform(MgTransform transform) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgMultiLineString_Transform(swigCPtr, MgTransform.getCPtr(transform));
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
