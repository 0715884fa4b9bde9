/*
 * Holds the settings for creating an SDF feature source in a native object: spatial context name
 * and description, coordinate system WKT, XY and Z tolerances, and a feature schema. Each property
 * calls its Get or Set method, which forwards to MapGuideApiPINVOKE, so values are stored only on
 * the native side and read back on each access. Unlike the other wrappers here, both public
 * constructors create the native object and own it. Strings are copied out before their native
 * buffers are freed, and the schema getter returns a new owning wrapper.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgCreateSdfParams : MgFeatureSourceParams {
  internal new IntPtr swigCPtr;

  public MgCreateSdfParams(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCreateSdfParamsToMgFeatureSourceParams(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

~MgCreateSdfParams() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCreateSdfParams(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCreateSdfParams obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an empty native parameter object and takes ownership (true).
  /// </summary>
  public MgCreateSdfParams() : this(MapGuideApiPINVOKE.new_MgCreateSdfParams__SWIG_0(), true) {
  }

  /// <summary>
  /// A null featureSchema is sent as a zero pointer.
  /// </summary>
  public MgCreateSdfParams(string spatialContextName, string srsWkt, MgFeatureSchema featureSchema) : this(MapGuideApiPINVOKE.new_MgCreateSdfParams__SWIG_1(spatialContextName, srsWkt, MgFeatureSchema.getCPtr(featureSchema)), true) {
  }

  public string GetSpatialContextName() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCreateSdfParams_GetSpatialContextName(swigCPtr);
    // The copy happens before FreeCoTaskMem, so the returned string stays valid after the buffer
    // is released.
    string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
  }

  public void SetSpatialContextName(string name) {
    MapGuideApiPINVOKE.MgCreateSdfParams_SetSpatialContextName(swigCPtr, name);
  }

  public string GetSpatialContextDescription() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCreateSdfParams_GetSpatialContextDescription(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
  }

  public void SetSpatialContextDescription(string description) {
    MapGuideApiPINVOKE.MgCreateSdfParams_SetSpatialContextDescription(swigCPtr, description);
  }

  public string GetCoordinateSystemWkt() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCreateSdfParams_GetCoordinateSystemWkt(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
  }

  /// <summary>
  /// The WKT text is passed as given; this wrapper does no parsing or checking.
  /// </summary>
  public void SetCoordinateSystemWkt(string srsWkt) {
    MapGuideApiPINVOKE.MgCreateSdfParams_SetCoordinateSystemWkt(swigCPtr, srsWkt);
  }

  public double GetXYTolerance() {
    return MapGuideApiPINVOKE.MgCreateSdfParams_GetXYTolerance(swigCPtr);
  }

  /// <summary>
  /// The tolerance is passed through unchanged; any range rule is applied natively, if at all.
  /// </summary>
  public void SetXYTolerance(double tolerance) {
    MapGuideApiPINVOKE.MgCreateSdfParams_SetXYTolerance(swigCPtr, tolerance);
  }

  public double GetZTolerance() {
    return MapGuideApiPINVOKE.MgCreateSdfParams_GetZTolerance(swigCPtr);
  }

  public void SetZTolerance(double tolerance) {
    MapGuideApiPINVOKE.MgCreateSdfParams_SetZTolerance(swigCPtr, tolerance);
  }

  public MgFeatureSchema GetFeatureSchema() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCreateSdfParams_GetFeatureSchema(swigCPtr);
    // Each call builds a new wrapper that owns the returned native schema, so two reads give two
    // distinct managed objects.
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchema)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetFeatureSchema(MgFeatureSchema featureSchema) {
    // A null schema is sent as a zero pointer.
    MapGuideApiPINVOKE.MgCreateSdfParams_SetFeatureSchema(swigCPtr, MgFeatureSchema.getCPtr(featureSchema));
  }
  /// <summary>
  /// Each read or write crosses to native code; there is no managed backing field.
  /// </summary>
  public string SpatialContextName {
    get {
        return GetSpatialContextName();
      }
    set {
      SetSpatialContextName(value);
    }
  }
  public string SpatialContextDescription {
    get {
        return GetSpatialContextDescription();
      }
    set {
      SetSpatialContextDescription(value);
    }
  }
  public string CoordinateSystemWkt {
    get {
        return GetCoordinateSystemWkt();
      }
    set {
      SetCoordinateSystemWkt(value);
    }
  }
  public double XYTolerance {
    get {
        return GetXYTolerance();
      }
    set {
      SetXYTolerance(value);
    }
  }
  public double ZTolerance {
    get {
        return GetZTolerance();
      }
    set {
      SetZTolerance(value);
    }
  }
  public MgFeatureSchema FeatureSchema {
    get {
        return GetFeatureSchema();
      }
    set {
      SetFeatureSchema(value);
    }
  }
}

}
