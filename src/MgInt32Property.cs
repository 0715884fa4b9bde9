/*
 * Wraps a native nullable property that holds a 32-bit integer under a name. The Value and
 * PropertyType properties route through GetValue, SetValue and GetPropertyType, each of which
 * forwards swigCPtr to native code.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInt32Property : MgNullableProperty {
  private IntPtr swigCPtr;
  
  public MgInt32Property(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInt32PropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInt32Property() : this(IntPtr.Zero, false) {
  }

  ~MgInt32Property() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is dropped before the delete, so the finalizer's later Dispose does not delete
    // this object again.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInt32Property(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInt32Property obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native property with the given name and value.
  /// </summary>
  public MgInt32Property(string name, int value) : this(MapGuideApiPINVOKE.new_MgInt32Property(name, value), true) {
  }

  public int GetValue() {
    return MapGuideApiPINVOKE.MgInt32Property_GetValue(swigCPtr);
  }

  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgInt32Property_GetPropertyType(swigCPtr);
  }

  public void SetValue(int value) {
    MapGuideApiPINVOKE.MgInt32Property_SetValue(swigCPtr, value);
  }

  public int Value {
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
