/*
 * Wraps a native reader over spatial contexts, giving access to the name, description, coordinate
 * system, extent and tolerances of the current entry. ReadNext, Reset and Close drive the native
 * cursor, and every getter goes straight to native code with no managed state kept. The properties
 * at the end are read-only shortcuts that call the matching Get methods.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgSpatialContextReader : MgSerializable {
  private IntPtr swigCPtr;
  
  public MgSpatialContextReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSpatialContextReaderToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Protected constructor for subclasses. It uses a zero pointer with no ownership, so Dispose
  /// skips the native delete and only resets the pointer.
  /// </summary>
  protected MgSpatialContextReader() : this(IntPtr.Zero, false) {
  }

  ~MgSpatialContextReader() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSpatialContextReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSpatialContextReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Each string getter copies the native UTF-16 text and then frees the native buffer. A zero
  /// result gives null.
  /// </summary>
  public string GetName() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_GetName(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public string GetDescription() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_GetDescription(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public string GetCoordinateSystem() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_GetCoordinateSystem(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public string GetCoordinateSystemWkt() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_GetCoordinateSystemWkt(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public int GetExtentType() {
    return MapGuideApiPINVOKE.MgSpatialContextReader_GetExtentType(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new owning MgByteReader, so reading Extent twice gives two wrappers to
  /// dispose.
  /// </summary>
  public MgByteReader GetExtent() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_GetExtent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public double GetXYTolerance() {
    return MapGuideApiPINVOKE.MgSpatialContextReader_GetXYTolerance(swigCPtr);
  }

  public double GetZTolerance() {
    return MapGuideApiPINVOKE.MgSpatialContextReader_GetZTolerance(swigCPtr);
  }

  public bool IsActive() {
    return MapGuideApiPINVOKE.MgSpatialContextReader_IsActive(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool unchanged. The getters then read whatever entry the native reader is
  /// on.
  /// </summary>
  public bool ReadNext() {
    return MapGuideApiPINVOKE.MgSpatialContextReader_ReadNext(swigCPtr);
  }

  public void Close() {
    MapGuideApiPINVOKE.MgSpatialContextReader_Close(swigCPtr);
  }

  public void Reset() {
    MapGuideApiPINVOKE.MgSpatialContextReader_Reset(swigCPtr);
  }

  public MgByteReader ToXml() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSpatialContextReader_ToXml(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  // Property accessors
  public string Name
  {
    // Every property read repeats the native call, since no value is cached between reads.
    get { return GetName(); }
  }

  public string Description
  {
    get { return GetDescription(); }
  }

  public string CoordinateSystem
  {
    get { return GetCoordinateSystem(); }
  }

  public string CoordinateSystemWkt
  {
    get { return GetCoordinateSystemWkt(); }
  }

  public int ExtentType
  {
    get { return GetExtentType(); }
  }

  public MgByteReader Extent
  {
    get { return GetExtent(); }
  }

  public double XYTolerance
  {
    get { return GetXYTolerance(); }
  }

  public double ZTolerance
  {
    get { return GetZTolerance(); }
  }

}

}
