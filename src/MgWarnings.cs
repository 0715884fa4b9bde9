/*
 * Wraps a native warnings pointer. A converted pointer goes to the base class. Dispose deletes the
 * native object only while this wrapper owns it, then chains to the base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgWarnings : MgDisposable {
  private IntPtr swigCPtr;

  public MgWarnings(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgWarningsToMgDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgWarnings() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Calling Dispose here means an owning wrapper that was never disposed still frees its native
  /// object when collected.
  /// </summary>
  ~MgWarnings() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgWarnings(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgWarnings obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
