/*
 * Base wrapper for geometric objects, offering copying, transformation and simple queries on the
 * native entity. Copy and Transform each return a new wrapper that owns the native result, so the
 * caller disposes it separately from the source.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometricEntity : MgSerializable {
  private IntPtr swigCPtr;

  public MgGeometricEntity(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometricEntityToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGeometricEntity() : this(IntPtr.Zero, false) {
  }

  ~MgGeometricEntity() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometricEntity(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgGeometricEntity obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The result is cast to MgGeometricEntity, and a zero native result becomes null.
  /// </summary>
  public virtual MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometricEntity_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgGeometricEntity Transform(MgTransform transform) {
    // A null transform is sent as a zero pointer. The source entity's wrapper is not replaced; the
    // transformed entity comes back as its own wrapper.
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometricEntity_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual int GetDimension() {
    return MapGuideApiPINVOKE.MgGeometricEntity_GetDimension(swigCPtr);
  }

  public virtual bool IsEmpty() {
    return MapGuideApiPINVOKE.MgGeometricEntity_IsEmpty(swigCPtr);
  }

  public virtual bool IsClosed() {
    return MapGuideApiPINVOKE.MgGeometricEntity_IsClosed(swigCPtr);
  }
}

}
