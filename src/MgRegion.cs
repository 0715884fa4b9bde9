/*
 * Wraps a native region geometry over MgGeometry. It returns a point in the region and an iterator
 * over the region's coordinates, fetching each from the native object on every call or property
 * read. Each returned object is a new wrapper that owns its native object, or null when the
 * pointer is zero.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRegion : MgGeometry {
  internal new IntPtr swigCPtr;

  public MgRegion(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRegionToMgGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRegion() : this(IntPtr.Zero, false) {
  }

~MgRegion() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRegion(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRegion obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgPoint GetPointInRegion() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRegion_GetPointInRegion(swigCPtr);
    // The class id read from the pointer tells createObject which wrapper to build, and the result
    // is cast to MgPoint.
    return (cPtr == IntPtr.Zero) ? null : (MgPoint)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateIterator GetCoordinates() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgRegion_GetCoordinates(swigCPtr);
    // Each call gives a separate managed iterator wrapper, so two reads do not share a managed
    // object.
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateIterator)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
  public MgPoint PointInRegion {
    get {
        return GetPointInRegion();
      }
  }
  public MgCoordinateIterator Coordinates {
    get {
        return GetCoordinates();
      }
  }
}

}
