/*
 * Queries native unit information: the lists of linear and angular units, and the scale, type, tag
 * and abbreviation for a unit code. Each query forwards this object's pointer to
 * MapGuideApiPINVOKE. Enumerators come back as managed wrappers that own their native objects, and
 * strings are copied into managed strings before their native buffers are freed. Dispose deletes
 * the native object once, and only when it is owned.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgCoordinateSystemUnitInformation : MgGuardDisposable {
  internal new IntPtr swigCPtr;

  public MgCoordinateSystemUnitInformation(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemUnitInformationToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemUnitInformation() : this(IntPtr.Zero, false) {
  }

~MgCoordinateSystemUnitInformation() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemUnitInformation(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateSystemUnitInformation obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer; otherwise returns a new wrapper that
  /// owns the enumerator.
  /// </summary>
  public virtual MgCoordinateSystemEnumInteger32 GetEnumLinearUnits() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetEnumLinearUnits(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateSystemEnumInteger32)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemEnumInteger32 GetEnumAngularUnits() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetEnumAngularUnits(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateSystemEnumInteger32)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The unit code is passed through unchanged, and this wrapper does no range check.
  /// </summary>
  public virtual double GetLinearUnitScale(int nUnitCode) {
    return MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetLinearUnitScale(swigCPtr, nUnitCode);
  }

  public virtual double GetAngularUnitScale(int nUnitCode) {
    return MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetAngularUnitScale(swigCPtr, nUnitCode);
  }

  public virtual int GetUnitType(int nUnitCode) {
    return MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetUnitType(swigCPtr, nUnitCode);
  }

  public virtual string GetTagString(int nUnitCode) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetTagString(swigCPtr, nUnitCode);
    // Copies the UTF-16 text into a managed string before the buffer is released, so the returned
    // string does not depend on the freed memory. FreeCoTaskMem expects memory from the COM task
    // allocator.
    string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
  }

  public virtual string GetAbbreviation(int nUnitCode) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemUnitInformation_GetAbbreviation(swigCPtr, nUnitCode);
    // Uses the same copy-then-free step as GetTagString.
    string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
  }

}

}
