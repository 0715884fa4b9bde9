/*
 * Sits between MgDisposable and the collection and reader wrappers, and adds only pointer
 * conversion and disposal to the base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGuardDisposable : MgDisposable {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the MgDisposable view, while swigCPtr keeps this type's
  /// view.
  /// </summary>
  public MgGuardDisposable(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGuardDisposableToMgDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgGuardDisposable() : this(IntPtr.Zero, false) {
  }

  ~MgGuardDisposable() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGuardDisposable(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgGuardDisposable obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
