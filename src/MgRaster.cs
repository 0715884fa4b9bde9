/*
 * Wraps a native raster object held by pointer and forwards each getter and setter to a native
 * entry point on that pointer. Results that are objects, such as the bounds envelope and the image
 * stream, come back as new wrappers that own their native object, or as null when the native call
 * yields a zero pointer. Disposal, whether called directly or from the finalizer, deletes the
 * native raster only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgRaster : MgSerializable {
  /// <summary>
  /// Native pointer for this raster. It is zero after Dispose, and every call below passes it on
  /// unchanged.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while the original pointer is
  /// kept here for raster calls.
  /// </summary>
  public MgRaster(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRasterToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRaster() : this(IntPtr.Zero, false) {
  }

  ~MgRaster() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so a second call, for example from the finalizer,
  /// cannot free the native raster twice. The pointer is zeroed whether or not it was owned.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRaster(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRaster obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public bool IsNull() {
    return MapGuideApiPINVOKE.MgRaster_IsNull(swigCPtr);
  }

  public void SetNull() {
    MapGuideApiPINVOKE.MgRaster_SetNull(swigCPtr);
  }

  public MgEnvelope GetBounds() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRaster_GetBounds(swigCPtr);
    // The true flag gives the new envelope wrapper ownership of the returned native object.
    return (cPtr == IntPtr.Zero) ? null : (MgEnvelope)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public int GetImageXSize() {
    return MapGuideApiPINVOKE.MgRaster_GetImageXSize(swigCPtr);
  }

  public void SetImageXSize(int size) {
    MapGuideApiPINVOKE.MgRaster_SetImageXSize(swigCPtr, size);
  }

  public int GetImageYSize() {
    return MapGuideApiPINVOKE.MgRaster_GetImageYSize(swigCPtr);
  }

  public void SetImageYSize(int size) {
    MapGuideApiPINVOKE.MgRaster_SetImageYSize(swigCPtr, size);
  }

  public MgByteReader GetStream() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRaster_GetStream(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public int GetBitsPerPixel() {
    return MapGuideApiPINVOKE.MgRaster_GetBitsPerPixel(swigCPtr);
  }

  public int GetDataModelType() {
    return MapGuideApiPINVOKE.MgRaster_GetDataModelType(swigCPtr);
  }

  public int GetNumberOfBands() {
    return MapGuideApiPINVOKE.MgRaster_GetNumberOfBands(swigCPtr);
  }

  public int GetCurrentBand() {
    return MapGuideApiPINVOKE.MgRaster_GetCurrentBand(swigCPtr);
  }

  public short GetDataType() {
    return MapGuideApiPINVOKE.MgRaster_GetDataType(swigCPtr);
  }

  public string GetVerticalUnits() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRaster_GetVerticalUnits(swigCPtr);
    // The native string is copied into a managed string and then released with the COM task
    // allocator. A zero pointer yields null, and freeing a zero pointer does nothing.
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public int GetNullValueType() {
    return MapGuideApiPINVOKE.MgRaster_GetNullValueType(swigCPtr);
  }

  public long GetNullValue() {
    return MapGuideApiPINVOKE.MgRaster_GetNullValue(swigCPtr);
  }

  /// <summary>
  /// Each property read calls native code again, and Bounds creates a fresh envelope wrapper on
  /// every access.
  /// </summary>
  public MgEnvelope Bounds  { get { return GetBounds(); } }
  public int ImageXSize  { get { return GetImageXSize(); } set { SetImageXSize(value); } }
  public int ImageYSize  { get { return GetImageYSize(); } set { SetImageYSize(value); } }
  public int BitsPerPixel  { get { return GetBitsPerPixel(); } }
  public int DataModelType  { get { return GetDataModelType(); } }
}

}
