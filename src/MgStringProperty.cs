/*
 * Wraps a native named string property built from a name and a value. The value is read with
 * GetValue or the Value property and replaced with SetValue.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgStringProperty : MgNullableProperty {
  private IntPtr swigCPtr;
  
  public MgStringProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgStringPropertyToMgNullableProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Protected constructor for subclasses. It has no native object and no ownership.
  /// </summary>
  protected MgStringProperty() : this(IntPtr.Zero, false) {
  }

  ~MgStringProperty() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgStringProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgStringProperty obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgStringProperty(string name, string value) : this(MapGuideApiPINVOKE.new_MgStringProperty(name, value), true) {
  }

  /// <summary>
  /// The native string is copied and then its buffer is freed. A zero pointer gives null.
  /// </summary>
  public string GetValue() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgStringProperty_GetValue(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  /// <summary>
  /// The type code comes from this native object, and the PropertyType property repeats this native
  /// call on every read.
  /// </summary>
  public override short GetPropertyType() {
    return MapGuideApiPINVOKE.MgStringProperty_GetPropertyType(swigCPtr);
  }

  public void SetValue(string value) {
    MapGuideApiPINVOKE.MgStringProperty_SetValue(swigCPtr, value);
  }

  // Property accessors
  public string Value
  {
    get { return GetValue(); }
  }

  public short PropertyType
  {
    get { return GetPropertyType(); }
  }

}

}
