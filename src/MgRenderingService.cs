/*
 * Wraps a native rendering service that renders tiles, maps, dynamic overlays and legends, and
 * runs feature queries. Each method passes the pointers of its wrapper arguments to a native entry
 * point chosen by overload, with numbers and strings passed unchanged. It then turns the native
 * result pointer into a new wrapper that owns the result. A zero result pointer comes back as null
 * rather than as an exception. Every rendering and query method is virtual, so a subclass can
 * intercept a call before it reaches native code.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRenderingService : MgService {
  /// <summary>
  /// Raw native pointer of the service. The base class stores the same object converted to its
  /// service type.
  /// </summary>
  private IntPtr swigCPtr;

  public MgRenderingService(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRenderingServiceToMgService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRenderingService() : this(IntPtr.Zero, false) {
  }

  ~MgRenderingService() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native service only when it is owned. The flag is cleared first so a finalizer
  /// pass cannot delete it again, and then the base class disposes its own part.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRenderingService(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRenderingService obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The tile column, tile row and group name go to native code as given. The returned reader is
  /// created with the owning flag set.
  /// </summary>
  public virtual MgByteReader RenderTile(MgMap map, string baseMapLayerGroupName, int tileColumn, int tileRow) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderTile(swigCPtr, MgMap.getCPtr(map), baseMapLayerGroupName, tileColumn, tileRow);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The three overlay overloads differ only in their trailing arguments: a format string, a format
  /// plus bKeepSelection, or an options object. Each one reaches its own numbered native entry
  /// point.
  /// </summary>
  public virtual MgByteReader RenderDynamicOverlay(MgMap map, MgSelection selection, string format)
   {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderDynamicOverlay__SWIG_0(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), format);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader RenderDynamicOverlay(MgMap map, MgSelection selection, string format, bool bKeepSelection) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderDynamicOverlay__SWIG_1(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), format, bKeepSelection);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The options object is passed as an opaque pointer wrapper, and its getCPtr supplies the native
  /// address.
  /// </summary>
  public virtual MgByteReader RenderDynamicOverlay(MgMap map, MgSelection selection, SWIGTYPE_p_MgRenderingOptions options) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderDynamicOverlay__SWIG_2(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), SWIGTYPE_p_MgRenderingOptions.getCPtr(options));
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The first three RenderMap overloads take only map, selection and format. The second adds
  /// bKeepSelection and the third adds bClip, and each calls a separate native variant.
  /// </summary>
  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, string format) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_0(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), format);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, string format, bool bKeepSelection) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_1(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), format, bKeepSelection);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, string format, bool bKeepSelection, bool bClip) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_2(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), format, bKeepSelection, bClip);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// These two overloads take an explicit extents envelope plus an output width and height,
  /// background colour and format. The second also passes bKeepSelection.
  /// </summary>
  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, MgEnvelope extents, int width, int height, MgColor backgroundColor, string format) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_3(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), MgEnvelope.getCPtr(extents), width, height, MgColor.getCPtr(backgroundColor), format);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, MgEnvelope extents, int width, int height, MgColor backgroundColor, string format, bool bKeepSelection) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_4(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), MgEnvelope.getCPtr(extents), width, height, MgColor.getCPtr(backgroundColor), format, bKeepSelection);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// These two overloads take a center coordinate and a double scale instead of extents. Scale,
  /// width and height are passed through without any check on this side.
  /// </summary>
  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, MgCoordinate center, double scale, int width, int height, MgColor backgroundColor, string format) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_5(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), MgCoordinate.getCPtr(center), scale, width, height, MgColor.getCPtr(backgroundColor), format);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader RenderMap(MgMap map, MgSelection selection, MgCoordinate center, double scale, int width, int height, MgColor backgroundColor, string format, bool bKeepSelection) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMap__SWIG_6(swigCPtr, MgMap.getCPtr(map), MgSelection.getCPtr(selection), MgCoordinate.getCPtr(center), scale, width, height, MgColor.getCPtr(backgroundColor), format, bKeepSelection);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The legend needs only the map, with no selection. Width, height, background colour and format
  /// go straight to the native legend renderer.
  /// </summary>
  public virtual MgByteReader RenderMapLegend(MgMap map, int width, int height, MgColor backgroundColor, string format) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_RenderMapLegend(swigCPtr, MgMap.getCPtr(map), width, height, MgColor.getCPtr(backgroundColor), format);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// This overload takes layer names, a filter geometry, a selection variant and a feature limit.
  /// The result wraps the native feature information and owns it.
  /// </summary>
  public virtual MgFeatureInformation QueryFeatures(MgMap map, MgStringCollection layerNames, MgGeometry filterGeometry, int selectionVariant, int maxFeatures) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_QueryFeatures__SWIG_0(swigCPtr, MgMap.getCPtr(map), MgStringCollection.getCPtr(layerNames), MgGeometry.getCPtr(filterGeometry), selectionVariant, maxFeatures);
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureInformation)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The longer overload adds a feature filter string and a layer attribute filter, and it reaches
  /// a different native entry point from the shorter one.
  /// </summary>
  public virtual MgFeatureInformation QueryFeatures(MgMap map, MgStringCollection layerNames, MgGeometry filterGeometry, int selectionVariant, string featureFilter, int maxFeatures, int layerAttributeFilter) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_QueryFeatures__SWIG_1(swigCPtr, MgMap.getCPtr(map), MgStringCollection.getCPtr(layerNames), MgGeometry.getCPtr(filterGeometry), selectionVariant, featureFilter, maxFeatures, layerAttributeFilter);
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureInformation)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Takes the same arguments as QueryFeatures, but the result is a batch property collection
  /// wrapper, or null on a zero pointer.
  /// </summary>
  public virtual MgBatchPropertyCollection QueryFeatureProperties(MgMap map, MgStringCollection layerNames, MgGeometry filterGeometry, int selectionVariant, int maxFeatures) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_QueryFeatureProperties__SWIG_0(swigCPtr, MgMap.getCPtr(map), MgStringCollection.getCPtr(layerNames), MgGeometry.getCPtr(filterGeometry), selectionVariant, maxFeatures);
    return (cPtr == IntPtr.Zero) ? null : (MgBatchPropertyCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgBatchPropertyCollection QueryFeatureProperties(MgMap map, MgStringCollection layerNames, MgGeometry filterGeometry, int selectionVariant, string featureFilter, int maxFeatures, int layerAttributeFilter) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRenderingService_QueryFeatureProperties__SWIG_1(swigCPtr, MgMap.getCPtr(map), MgStringCollection.getCPtr(layerNames), MgGeometry.getCPtr(filterGeometry), selectionVariant, featureFilter, maxFeatures, layerAttributeFilter);
    return (cPtr == IntPtr.Zero) ? null : (MgBatchPropertyCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }}

}
