/*
 * Wraps a native definition of a raster property: read-only and nullable flags, a default image
 * width and height, and the name of an associated spatial context. Each getter and setter forwards
 * to a native entry point on the stored pointer, and each paired property makes one native call
 * per access. The name constructor creates a native definition that this wrapper owns and deletes
 * on disposal.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgRasterPropertyDefinition : MgPropertyDefinition {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class keeps the pointer converted to its definition type, and the raw pointer stays
  /// here.
  /// </summary>
  public MgRasterPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRasterPropertyDefinitionToMgPropertyDefinition(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRasterPropertyDefinition() : this(IntPtr.Zero, false) {
  }

  ~MgRasterPropertyDefinition() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so a later call from the finalizer cannot free the
  /// native definition twice.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRasterPropertyDefinition(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRasterPropertyDefinition obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer deletes the native
  /// definition.
  /// </summary>
  public MgRasterPropertyDefinition(string name) : this(MapGuideApiPINVOKE.new_MgRasterPropertyDefinition(name), true) {
  }

  public bool GetReadOnly() {
    return MapGuideApiPINVOKE.MgRasterPropertyDefinition_GetReadOnly(swigCPtr);
  }

  public bool GetNullable() {
    return MapGuideApiPINVOKE.MgRasterPropertyDefinition_GetNullable(swigCPtr);
  }

  public int GetDefaultImageXSize() {
    return MapGuideApiPINVOKE.MgRasterPropertyDefinition_GetDefaultImageXSize(swigCPtr);
  }

  public int GetDefaultImageYSize() {
    return MapGuideApiPINVOKE.MgRasterPropertyDefinition_GetDefaultImageYSize(swigCPtr);
  }

  public string GetSpatialContextAssociation() {
    // The native string is copied to a managed string and then freed with the COM task allocator.
    // A zero pointer gives null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgRasterPropertyDefinition_GetSpatialContextAssociation(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public void SetReadOnly(bool value) {
    MapGuideApiPINVOKE.MgRasterPropertyDefinition_SetReadOnly(swigCPtr, value);
  }

  public void SetNullable(bool value) {
    MapGuideApiPINVOKE.MgRasterPropertyDefinition_SetNullable(swigCPtr, value);
  }

  public void SetDefaultImageXSize(int size) {
    MapGuideApiPINVOKE.MgRasterPropertyDefinition_SetDefaultImageXSize(swigCPtr, size);
  }

  public void SetDefaultImageYSize(int size) {
    MapGuideApiPINVOKE.MgRasterPropertyDefinition_SetDefaultImageYSize(swigCPtr, size);
  }

  public void SetSpatialContextAssociation(string spatialContextName) {
    // The context name goes to native code as given, with no check on this side.
    MapGuideApiPINVOKE.MgRasterPropertyDefinition_SetSpatialContextAssociation(swigCPtr, spatialContextName);
  }

  public bool ReadOnly  { get { return GetReadOnly(); } set { SetReadOnly(value); } }
  public bool Nullable  { get { return GetNullable(); } set { SetNullable(value); } }
  public int DefaultImageXSize  { get { return GetDefaultImageXSize(); } set { SetDefaultImageXSize(value); } }
  public int DefaultImageYSize  { get { return GetDefaultImageYSize(); } set { SetDefaultImageYSize(value); } }
  public string SpatialContextAssociation  { get { return GetSpatialContextAssociation(); } set { SetSpatialContextAssociation(value); } }
}

}
