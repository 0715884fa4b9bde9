/*
 * Wraps a native geometry factory and offers one method per geometry kind, from bare coordinates
 * up to multi-part collections. Each Create method sends the factory's native pointer and the
 * native pointers of its arguments to a native call. It then turns the returned pointer into an
 * owned managed wrapper whose class is chosen by the native object's class id. Results of the
 * simpler methods feed the others: coordinates go into points and segments, rings into polygons,
 * and collections of those into the multi-part geometries.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometryFactory : MgGuardDisposable {
  /// <summary>
  /// Native pointer to the wrapped factory. Every Create method passes it as the first native
  /// argument, and Dispose sets it to zero.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. The base class gets the same object converted to its own
  /// pointer type, plus the ownership flag that decides whether Dispose deletes the native object.
  /// </summary>
  public MgGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryFactoryToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null reference becomes a zero pointer
  /// instead of throwing.
  /// </summary>
  internal static IntPtr getCPtr(MgGeometryFactory obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object was never disposed explicitly, so an owned native object still
  /// gets deleted.
  /// </summary>
  ~MgGeometryFactory() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when a pointer is held and this wrapper owns it. The flag is
  /// cleared before the delete, so a second Dispose, whether explicit or from the finalizer, cannot
  /// delete twice. The pointer is then zeroed and finalization suppressed before the base class
  /// releases its part.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryFactory(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Creates a new native factory and takes ownership, so Dispose deletes it.
  /// </summary>
  public MgGeometryFactory() : this(MapGuideApiPINVOKE.new_MgGeometryFactory(), true) {
  }

  /// <summary>
  /// Passes the values unchanged, so CreateCoordinateXY(1.5, 2.0) asks the native side for X 1.5
  /// and Y 2.0. A zero result maps to null. Otherwise the wrapper comes from the native class id
  /// and is cast, and the cast throws InvalidCastException if the types do not match.
  /// </summary>
  public virtual MgCoordinate CreateCoordinateXY(double x, double y) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCoordinateXY(swigCPtr, x, y);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate CreateCoordinateXYM(double x, double y, double m) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCoordinateXYM(swigCPtr, x, y, m);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate CreateCoordinateXYZ(double x, double y, double z) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCoordinateXYZ(swigCPtr, x, y, z);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinate CreateCoordinateXYZM(double x, double y, double z, double m) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCoordinateXYZM(swigCPtr, x, y, z, m);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The three coordinates travel by native pointer. A null argument is sent as a zero pointer for
  /// the native call to deal with.
  /// </summary>
  public virtual MgArcSegment CreateArcSegment(MgCoordinate start, MgCoordinate end, MgCoordinate control) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateArcSegment(swigCPtr, MgCoordinate.getCPtr(start), MgCoordinate.getCPtr(end), MgCoordinate.getCPtr(control));
    return (cPtr == IntPtr.Zero) ? null : (MgArcSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgLinearSegment CreateLinearSegment(MgCoordinateCollection coordinates) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateLinearSegment(swigCPtr, MgCoordinateCollection.getCPtr(coordinates));
    return (cPtr == IntPtr.Zero) ? null : (MgLinearSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgLinearRing CreateLinearRing(MgCoordinateCollection coordinates) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateLinearRing(swigCPtr, MgCoordinateCollection.getCPtr(coordinates));
    return (cPtr == IntPtr.Zero) ? null : (MgLinearRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCurveRing CreateCurveRing(MgCurveSegmentCollection curveSegments) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCurveRing(swigCPtr, MgCurveSegmentCollection.getCPtr(curveSegments));
    return (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgPoint CreatePoint(MgCoordinate coordinate) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreatePoint(swigCPtr, MgCoordinate.getCPtr(coordinate));
    return (cPtr == IntPtr.Zero) ? null : (MgPoint)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgLineString CreateLineString(MgCoordinateCollection coordinates) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateLineString(swigCPtr, MgCoordinateCollection.getCPtr(coordinates));
    return (cPtr == IntPtr.Zero) ? null : (MgLineString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCurveString CreateCurveString(MgCurveSegmentCollection curveSegments) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCurveString(swigCPtr, MgCurveSegmentCollection.getCPtr(curveSegments));
    return (cPtr == IntPtr.Zero) ? null : (MgCurveString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The outer ring and the inner-ring collection are separate native pointers. Null inner rings
  /// are sent as a zero pointer.
  /// </summary>
  public virtual MgPolygon CreatePolygon(MgLinearRing outerRing, MgLinearRingCollection innerRings) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreatePolygon(swigCPtr, MgLinearRing.getCPtr(outerRing), MgLinearRingCollection.getCPtr(innerRings));
    return (cPtr == IntPtr.Zero) ? null : (MgPolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCurvePolygon CreateCurvePolygon(MgCurveRing outerRing, MgCurveRingCollection innerRings) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateCurvePolygon(swigCPtr, MgCurveRing.getCPtr(outerRing), MgCurveRingCollection.getCPtr(innerRings));
    return (cPtr == IntPtr.Zero) ? null : (MgCurvePolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgMultiPoint CreateMultiPoint(MgPointCollection points) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiPoint(swigCPtr, MgPointCollection.getCPtr(points));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiPoint)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgMultiLineString CreateMultiLineString(MgLineStringCollection lineStrings) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiLineString(swigCPtr, MgLineStringCollection.getCPtr(lineStrings));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiLineString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgMultiCurveString CreateMultiCurveString(MgCurveStringCollection curveStrings) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiCurveString(swigCPtr, MgCurveStringCollection.getCPtr(curveStrings));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiCurveString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgMultiPolygon CreateMultiPolygon(MgPolygonCollection polygons) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiPolygon(swigCPtr, MgPolygonCollection.getCPtr(polygons));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiPolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgMultiCurvePolygon CreateMultiCurvePolygon(MgCurvePolygonCollection polygons) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiCurvePolygon(swigCPtr, MgCurvePolygonCollection.getCPtr(polygons));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiCurvePolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Takes a collection of mixed geometries. The typed multi-part methods above each take a
  /// collection of one kind.
  /// </summary>
  public virtual MgMultiGeometry CreateMultiGeometry(MgGeometryCollection geometries) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryFactory_CreateMultiGeometry(swigCPtr, MgGeometryCollection.getCPtr(geometries));
    return (cPtr == IntPtr.Zero) ? null : (MgMultiGeometry)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
