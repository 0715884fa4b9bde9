/*
 * Represents a point geometry held in a native object, deriving from MgGeometry. The overrides
 * forward type, dimension, emptiness and closure queries to native code. The methods that return
 * objects (coordinate, copy, transform, coordinate iterator) wrap each returned pointer in a new
 * owned wrapper chosen by its native class id. The properties are read-only views over these
 * methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPoint : MgGeometry {
  private IntPtr swigCPtr;
  
  public MgPoint(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPointToMgGeometry(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgPoint() : this(IntPtr.Zero, false) {
  }

  ~MgPoint() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPoint(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPoint obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public override int GetGeometryType() {
    return MapGuideApiPINVOKE.MgPoint_GetGeometryType(swigCPtr);
  }

  public virtual MgCoordinate GetCoordinate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPoint_GetCoordinate(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgPoint_GetDimension(swigCPtr);
  }

  public override bool IsEmpty() {
    return MapGuideApiPINVOKE.MgPoint_IsEmpty(swigCPtr);
  }

  public override bool IsClosed() {
    return MapGuideApiPINVOKE.MgPoint_IsClosed(swigCPtr);
  }

  /// <summary>
  /// Returns the base type MgGeometricEntity, so callers need a cast to use the result as an
  /// MgPoint; the copy wraps its own owned native pointer.
  /// </summary>
  public override MgGeometricEntity Copy() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPoint_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override MgGeometricEntity Transform(MgTransform transform) {
    // A null transform is passed as IntPtr.Zero. The result comes back as a new owned wrapper, or
    // null if the native side returns no object.
    IntPtr cPtr = MapGuideApiPINVOKE.MgPoint_Transform(swigCPtr, MgTransform.getCPtr(transform));
    return (cPtr == IntPtr.Zero) ? null : (MgGeometricEntity)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateIterator GetCoordinates() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPoint_GetCoordinates(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinateIterator)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Each property read repeats the native call, because values are not cached.
  /// </summary>
  public int GeometryType {
    get {
      return GetGeometryType();
    }
  } 

  public MgCoordinate Coordinate {
    get {
      return GetCoordinate();
    }
  } 

  public int Dimension {
    get {
      return GetDimension();
    }
  } 

  public MgCoordinateIterator Coordinates {
    get {
      return GetCoordinates();
    }
  } 

}

}
