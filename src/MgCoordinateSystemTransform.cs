/*
 * Wraps a native coordinate-system transform as a managed MgTransform. Every method forwards this
 * object's native pointer and its arguments to MapGuideApiPINVOKE. A native object that comes back
 * as a pointer becomes null when the pointer is zero; otherwise createObject builds a managed
 * wrapper from the class id read from that pointer. The warning flags and the last status are held
 * in the native object, not in managed fields. After Dispose the pointer is zero, and any later
 * call passes that zero pointer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateSystemTransform : MgTransform {
  /// <summary>
  /// Hides the base field. The base keeps the pointer converted to MgTransform, while this field
  /// keeps the pointer as received, which every call in this class passes.
  /// </summary>
  internal new IntPtr swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper deletes the native object on Dispose. The conversion call
  /// gives the base layer its own view of the same object.
  /// </summary>
  public MgCoordinateSystemTransform(IntPtr cPtr, bool cMemoryOwn) : base (MapGuideApiPINVOKE.MgCoordinateSystemTransformToMgTransform(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps no object and owns nothing, so this class's Dispose step deletes nothing.
  /// </summary>
  protected MgCoordinateSystemTransform() : this(IntPtr.Zero, false) {
  }

/// <summary>
/// Runs only when Dispose was never called, because Dispose suppresses finalization.
/// </summary>
~MgCoordinateSystemTransform() {
    Dispose();
}

  /// <summary>
  /// Example: for an owned pointer p, the first call clears the flag, deletes p and zeroes the
  /// field. A second call sees a zero pointer and skips the delete, so p is deleted once.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      // swigCMemOwn is inherited, not redeclared, so clearing it before the delete is also seen by
      // base.Dispose and by any later call.
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemTransform(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Accepts a null wrapper and yields a zero pointer for the native call.
  /// </summary>
  internal static IntPtr getCPtr(MgCoordinateSystemTransform obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override MgCoordinate Transform(double x, double y) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_Transform__SWIG_0(swigCPtr, x, y);
    // The new wrapper is given ownership (true), so disposing it deletes the returned native
    // coordinate. Each call builds a fresh wrapper.
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate TransformM(double x, double y, double m) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_TransformM__SWIG_0(swigCPtr, x, y, m);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgCoordinate Transform(double x, double y, double z) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_Transform__SWIG_1(swigCPtr, x, y, z);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate TransformM(double x, double y, double z, double m) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_TransformM__SWIG_1(swigCPtr, x, y, z, m);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgCoordinate Transform(MgCoordinate coordinate) {
    // A null coordinate is sent as a zero pointer.
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_Transform__SWIG_2(swigCPtr, MgCoordinate.getCPtr(coordinate));
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgEnvelope Transform(MgEnvelope envelope) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_Transform__SWIG_3(swigCPtr, MgEnvelope.getCPtr(envelope));
    return (cPtr == IntPtr.Zero) ? null : (MgEnvelope)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Unlike Transform, this returns nothing and builds no wrapper; only the coordinate's native
  /// pointer is passed.
  /// </summary>
  public virtual void TransformCoordinate(MgCoordinate coordinate) {
    MapGuideApiPINVOKE.MgCoordinateSystemTransform_TransformCoordinate(swigCPtr, MgCoordinate.getCPtr(coordinate));
  }

  public virtual bool IsValidSourcePoint(double x, double y) {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsValidSourcePoint__SWIG_0(swigCPtr, x, y);
  }

  public virtual bool IsValidSourcePoint(double x, double y, double z) {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsValidSourcePoint__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual bool IsValidTargetPoint(double x, double y) {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsValidTargetPoint__SWIG_0(swigCPtr, x, y);
  }

  public virtual bool IsValidTargetPoint(double x, double y, double z) {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsValidTargetPoint__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual MgCoordinateSystem GetSource() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_GetSource(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateSystem)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystem GetTarget() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemTransform_GetTarget(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateSystem)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Both systems are passed by native pointer, and a null argument is sent as zero.
  /// </summary>
  public virtual void SetSourceAndTarget(MgCoordinateSystem pSource, MgCoordinateSystem pTarget) {
    MapGuideApiPINVOKE.MgCoordinateSystemTransform_SetSourceAndTarget(swigCPtr, MgCoordinateSystem.getCPtr(pSource), MgCoordinateSystem.getCPtr(pTarget));
  }

  public virtual void IgnoreDatumShiftWarning(bool bIgnoreDatumShiftWarning) {
    MapGuideApiPINVOKE.MgCoordinateSystemTransform_IgnoreDatumShiftWarning(swigCPtr, bIgnoreDatumShiftWarning);
  }

  public virtual bool IsIgnoreDatumShiftWarning() {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsIgnoreDatumShiftWarning(swigCPtr);
  }

  public virtual void IgnoreOutsideDomainWarning(bool bIgnoreOutsideDomainWarning) {
    MapGuideApiPINVOKE.MgCoordinateSystemTransform_IgnoreOutsideDomainWarning(swigCPtr, bIgnoreOutsideDomainWarning);
  }

  public virtual bool IsIgnoreOutsideDomainWarning() {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_IsIgnoreOutsideDomainWarning(swigCPtr);
  }

  /// <summary>
  /// The status is held by the native object. This method and ResetLastTransformStatus both act on
  /// that state, not on a managed field.
  /// </summary>
  public virtual int GetLastTransformStatus() {
    return MapGuideApiPINVOKE.MgCoordinateSystemTransform_GetLastTransformStatus(swigCPtr);
  }

  public virtual void ResetLastTransformStatus() {
    MapGuideApiPINVOKE.MgCoordinateSystemTransform_ResetLastTransformStatus(swigCPtr);
  }

}

}
