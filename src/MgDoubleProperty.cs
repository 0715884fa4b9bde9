/*
 * Wraps a native property that holds a double value, as a subclass of MgNullableProperty. The
 * Value and PropertyType properties are thin shims over GetValue, SetValue and GetPropertyType.
 * Each of these calls native code through swigCPtr, so reads reflect the native object's current
 * state.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDoubleProperty : MgNullableProperty {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDoubleProperty obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a native property with the given name and initial value.
  /// </summary>
  public MgDoubleProperty(string name, double value) : this(MapGuideApiPINVOKE.new_MgDoubleProperty(name, value), true) {
  }

  public MgDoubleProperty(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDoublePropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDoubleProperty() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDoubleProperty() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDoubleProperty(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public double Value {
    set {
      SetValue(value);
    } 
    get {
      return GetValue();
    } 
  }

  public short PropertyType {
    get {
      return GetPropertyType();
    } 
  }

  public double GetValue() {
    return MapGuideApiPINVOKE.MgDoubleProperty_GetValue(swigCPtr);
  }

  /// <summary>
  /// Overrides the base's type query, so a caller holding an MgNullableProperty reference still
  /// gets this property's own type code.
  /// </summary>
  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgDoubleProperty_GetPropertyType(swigCPtr);
  }

  public void SetValue(double value) {
    MapGuideApiPINVOKE.MgDoubleProperty_SetValue(swigCPtr, value);
  }
}

}
