/*
 * Wraps a native named property whose value is a raster, and forwards reads and writes of that
 * value to native code through the stored pointer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRasterProperty : MgNullableProperty {
  private IntPtr swigCPtr;

  public MgRasterProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRasterPropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRasterProperty() : this(IntPtr.Zero, false) {
  }

  ~MgRasterProperty() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRasterProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRasterProperty obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native property and owns it. A null raster is passed as a zero pointer, because
  /// MgRaster.getCPtr maps null to zero.
  /// </summary>
  public MgRasterProperty(string name, MgRaster value) : this(MapGuideApiPINVOKE.new_MgRasterProperty(name, MgRaster.getCPtr(value)), true) {
  }

  public MgRaster GetValue() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRasterProperty_GetValue(swigCPtr);
    // Each call returns a new raster wrapper that owns its native object, or null when the native
    // value pointer is zero.
    return (cPtr == IntPtr.Zero) ? null : (MgRaster)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgRasterProperty_GetPropertyType(swigCPtr);
  }

  public void SetValue(MgRaster value) {
    // The same null-to-zero mapping applies here, so passing null sends a zero raster pointer to
    // native code.
    MapGuideApiPINVOKE.MgRasterProperty_SetValue(swigCPtr, MgRaster.getCPtr(value));
  }

  public MgRaster Value  { get { return GetValue(); } set { SetValue(value); } }
  public short PropertyType  { get { return GetPropertyType(); } }
}

}
