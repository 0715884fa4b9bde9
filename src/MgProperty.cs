/*
 * Base wrapper for native properties that reports a property type code as a short.
 */
namespace OSGeo.MapGuide {
using System;

public class MgProperty : MgSerializable {
  private IntPtr swigCPtr;

  public MgProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPropertyToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgProperty() : this(IntPtr.Zero, false) {
  }

  ~MgProperty() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgProperty obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The code is returned exactly as native code gives it. Derived wrappers such as
  /// MgNullableProperty inherit this query.
  /// </summary>
  public virtual short GetPropertyType() {
    return MapGuideApiPINVOKE.MgProperty_GetPropertyType(swigCPtr);
  }
}

}
