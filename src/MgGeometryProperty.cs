/*
 * Wraps a native nullable property whose value is an MgByteReader passed by native pointer in both
 * directions. The Value and PropertyType properties only forward to the get and set methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometryProperty : MgNullableProperty {
  private IntPtr swigCPtr;

  public MgGeometryProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryPropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgGeometryProperty obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgGeometryProperty() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Builds a wrapper with no native object and no ownership, so Dispose deletes nothing.
  /// </summary>
  protected MgGeometryProperty() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Creates and owns a native property holding the name and the reader's native pointer. A null
  /// reader is sent as a zero pointer.
  /// </summary>
  public MgGeometryProperty(string name, MgByteReader value) : this(MapGuideApiPINVOKE.new_MgGeometryProperty(name, MgByteReader.getCPtr(value)), true) {
  }

  /// <summary>
  /// Wraps the returned pointer in an owned reader, or returns null for a zero pointer.
  /// </summary>
  public MgByteReader GetValue() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryProperty_GetValue(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgGeometryProperty_GetPropertyType(swigCPtr);
  }

  public void SetValue(MgByteReader value) {
    MapGuideApiPINVOKE.MgGeometryProperty_SetValue(swigCPtr, MgByteReader.getCPtr(value));
  }

  public MgByteReader Value { 
		get {return GetValue();} 
		set {SetValue(value);}
	}
  public short PropertyType { 
		get {return GetPropertyType();}
	}
}

}
