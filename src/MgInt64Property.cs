/*
 * Wraps a native nullable property that holds a 64-bit integer under a name. The Value and
 * PropertyType properties route through GetValue, SetValue and GetPropertyType, each of which
 * forwards swigCPtr to native code.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInt64Property : MgNullableProperty {
  private IntPtr swigCPtr;
  
  public MgInt64Property(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInt64PropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInt64Property() : this(IntPtr.Zero, false) {
  }

  ~MgInt64Property() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInt64Property(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Prevents the finalizer from calling Dispose on an object that is already released.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInt64Property obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native property with the given name and value.
  /// </summary>
  public MgInt64Property(string name, long value) : this(MapGuideApiPINVOKE.new_MgInt64Property(name, value), true) {
  }

  public long GetValue() {
    return MapGuideApiPINVOKE.MgInt64Property_GetValue(swigCPtr);
  }

  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgInt64Property_GetPropertyType(swigCPtr);
  }

  public void SetValue(long value) {
    MapGuideApiPINVOKE.MgInt64Property_SetValue(swigCPtr, value);
  }

  public long Value {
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
