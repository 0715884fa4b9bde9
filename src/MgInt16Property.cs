/*
 * Wraps a native nullable property that holds a 16-bit integer under a name. Value reads and
 * writes through GetValue and SetValue, and PropertyType reads through the overridden
 * GetPropertyType. Each of these forwards swigCPtr to native code.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInt16Property : MgNullableProperty {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted to MgNullableProperty, while this class keeps the original
  /// for its own calls.
  /// </summary>
  public MgInt16Property(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInt16PropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInt16Property() : this(IntPtr.Zero, false) {
  }

  ~MgInt16Property() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInt16Property(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInt16Property obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native property with the given name and value.
  /// </summary>
  public MgInt16Property(string name, short value) : this(MapGuideApiPINVOKE.new_MgInt16Property(name, value), true) {
  }

  public short GetValue() {
    return MapGuideApiPINVOKE.MgInt16Property_GetValue(swigCPtr);
  }

  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgInt16Property_GetPropertyType(swigCPtr);
  }

  public void SetValue(short value) {
    MapGuideApiPINVOKE.MgInt16Property_SetValue(swigCPtr, value);
  }

  public short Value {
    get {
      return GetValue();
    } 
    set {
      SetValue(value);
    } 
  }

  public short PropertyType {
    get {
      return GetPropertyType();
    } 
  }

}

}
