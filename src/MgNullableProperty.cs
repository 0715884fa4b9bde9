/*
 * Wraps a native nullable property under MgProperty, adding only pointer conversion and disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgNullableProperty : MgProperty {
  private IntPtr swigCPtr;

  public MgNullableProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgNullablePropertyToMgProperty(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgNullableProperty() : this(IntPtr.Zero, false) {
  }

  ~MgNullableProperty() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting, so MgProperty, reached through base.Dispose, does not delete
  /// the object again.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgNullableProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgNullableProperty obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
