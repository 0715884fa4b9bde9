/*
 * Wraps a native geometry under MgGeometricEntity and adds a query for its geometry type code.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometry : MgGeometricEntity {
  private IntPtr swigCPtr;

  public MgGeometry(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryToMgGeometricEntity(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGeometry() : this(IntPtr.Zero, false) {
  }

  ~MgGeometry() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometry(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgGeometry obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native type code as a plain int; the wrapper does not map it to any enum.
  /// </summary>
  public virtual int GetGeometryType() {
    return MapGuideApiPINVOKE.MgGeometry_GetGeometryType(swigCPtr);
  }
}

}
