/*
 * Keeps a geometric property definition's state in a native object. Each getter and setter calls
 * MapGuideApiPINVOKE with swigCPtr, and each .NET property only pairs a Get and a Set method, so
 * no value is cached on the managed side. A wrapper either adopts a native pointer or creates a
 * new owned one from a name. Dispose deletes the native object at most once when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

public class MgGeometricPropertyDefinition : MgPropertyDefinition {
  private IntPtr swigCPtr;

  internal new static IntPtr getCPtr(MgGeometricPropertyDefinition obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgGeometricPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometricPropertyDefinitionToMgPropertyDefinition(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGeometricPropertyDefinition() : this(IntPtr.Zero, false) {
  }

  ~MgGeometricPropertyDefinition() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometricPropertyDefinition(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Creates the native definition and adopts it with ownership true, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public MgGeometricPropertyDefinition(string name) : this(MapGuideApiPINVOKE.new_MgGeometricPropertyDefinition(name), true) {
  }

  /// <summary>
  /// Returns the native int unchanged. This wrapper neither checks nor interprets the value.
  /// </summary>
  public int GetGeometryTypes() {
    return MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetGeometryTypes(swigCPtr);
  }

  public MgGeometryTypeInfo GetSpecificGeometryTypes() {
    // Each call creates a new owned MgGeometryTypeInfo wrapper, so reading SpecificGeometryTypes
    // twice gives two distinct objects.
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetSpecificGeometryTypes(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgGeometryTypeInfo)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public bool GetReadOnly() {
    return MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetReadOnly(swigCPtr);
  }

  public bool GetHasElevation() {
    return MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetHasElevation(swigCPtr);
  }

  public bool GetHasMeasure() {
    return MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetHasMeasure(swigCPtr);
  }

  public string GetSpatialContextAssociation() {
    // Copies the native UTF-16 string before freeing its buffer, so the order matters. A zero
    // pointer gives null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometricPropertyDefinition_GetSpatialContextAssociation(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public void SetGeometryTypes(int types) {
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetGeometryTypes(swigCPtr, types);
  }

  public void SetSpecificGeometryTypes(MgGeometryTypeInfo typeInfo) {
    // A null typeInfo passes IntPtr.Zero to the native setter.
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetSpecificGeometryTypes(swigCPtr, MgGeometryTypeInfo.getCPtr(typeInfo));
  }

  public void SetReadOnly(bool value) {
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetReadOnly(swigCPtr, value);
  }

  public void SetHasElevation(bool hasElevation) {
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetHasElevation(swigCPtr, hasElevation);
  }

  public void SetHasMeasure(bool hasMeasure) {
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetHasMeasure(swigCPtr, hasMeasure);
  }

  public void SetSpatialContextAssociation(string spatialContextName) {
    MapGuideApiPINVOKE.MgGeometricPropertyDefinition_SetSpatialContextAssociation(swigCPtr, spatialContextName);
  }

  /// <summary>
  /// The properties below hold no fields. Each read or write makes a native call through the
  /// matching Get or Set method.
  /// </summary>
  public int GeometryTypes {
    get { return GetGeometryTypes(  ); }
    set { SetGeometryTypes( value ); }
  }

  public MgGeometryTypeInfo SpecificGeometryTypes {
    get { return GetSpecificGeometryTypes(  ); }
    set { SetSpecificGeometryTypes( value ); }
  }

  public bool ReadOnly {
    get { return GetReadOnly(  ); }
    set { SetReadOnly( value ); }
  }

  public bool HasElevation {
    get { return GetHasElevation(  ); }
    set { SetHasElevation( value ); }
  }

  public bool HasMeasure {
    get { return GetHasMeasure(  ); }
    set { SetHasMeasure( value ); }
  }

  public string SpatialContextAssociation {
    get { return GetSpatialContextAssociation(  ); }
    set { SetSpatialContextAssociation( value ); }
  }

}

}
