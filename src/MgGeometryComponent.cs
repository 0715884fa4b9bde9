/*
 * Base wrapper for geometry components, such as the curve segments, that reports a component type
 * code from the native object.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometryComponent : MgGeometricEntity {
  private IntPtr swigCPtr;

  public MgGeometryComponent(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryComponentToMgGeometricEntity(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGeometryComponent() : this(IntPtr.Zero, false) {
  }

  ~MgGeometryComponent() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete, so MgGeometricEntity's Dispose, reached next, skips its
  /// own delete and only clears its pointer.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryComponent(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgGeometryComponent obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetComponentType() {
    return MapGuideApiPINVOKE.MgGeometryComponent_GetComponentType(swigCPtr);
  }
}

}
