/*
 * Exposes a native drawing service to managed code. Each query takes a resource identifier and is
 * forwarded to native code through swigCPtr. Most queries return their data as an MgByteReader,
 * but layers come back as an MgStringCollection and the coordinate space as a plain string.
 * Returned native objects are wrapped according to their class id and owned by the new wrapper,
 * and a zero result becomes null. No public constructor here creates a native service; instances
 * wrap an existing pointer.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgDrawingService : MgService {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDrawingService obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base receives the pointer converted to MgService, while swigCPtr keeps the drawing-service
  /// pointer that every method here uses.
  /// </summary>
  public MgDrawingService(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDrawingServiceToMgService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDrawingService() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDrawingService() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete, so repeated Dispose calls free the native
    // object at most once.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDrawingService(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public virtual MgByteReader GetDrawing(MgResourceIdentifier resource) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_GetDrawing(swigCPtr, MgResourceIdentifier.getCPtr(resource));
    // Passing true to createObject hands ownership of the native result to the returned wrapper.
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader DescribeDrawing(MgResourceIdentifier resource) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_DescribeDrawing(swigCPtr, MgResourceIdentifier.getCPtr(resource));
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetSection(MgResourceIdentifier resource, string sectionName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_GetSection(swigCPtr, MgResourceIdentifier.getCPtr(resource), sectionName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetSectionResource(MgResourceIdentifier resource, string resourceName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_GetSectionResource(swigCPtr, MgResourceIdentifier.getCPtr(resource), resourceName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Returns a string collection rather than a byte reader, and a zero native result gives null.
  /// </summary>
  public virtual MgStringCollection EnumerateLayers(MgResourceIdentifier resource, string sectionName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_EnumerateLayers(swigCPtr, MgResourceIdentifier.getCPtr(resource), sectionName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetLayer(MgResourceIdentifier resource, string sectionName, string layerName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_GetLayer(swigCPtr, MgResourceIdentifier.getCPtr(resource), sectionName, layerName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader EnumerateSections(MgResourceIdentifier resource) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_EnumerateSections(swigCPtr, MgResourceIdentifier.getCPtr(resource));
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader EnumerateSectionResources(MgResourceIdentifier resource, string sectionName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_EnumerateSectionResources(swigCPtr, MgResourceIdentifier.getCPtr(resource), sectionName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual string GetCoordinateSpace(MgResourceIdentifier resource) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDrawingService_GetCoordinateSpace(swigCPtr, MgResourceIdentifier.getCPtr(resource));
    // The native UTF-16 buffer is copied into a managed string before FreeCoTaskMem releases it,
    // so these two steps must stay in this order. A zero pointer yields a null string.
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

}

}
