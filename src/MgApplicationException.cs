/*
 * Managed exception wrapper for a native application exception. It sits under MgException, so .NET
 * code can throw and catch it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgApplicationException : MgException {
  private IntPtr swigCPtr;

  public MgApplicationException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgApplicationExceptionToMgException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgApplicationException() : this(IntPtr.Zero, false) {
  }

  ~MgApplicationException() {
    Dispose();
  }

  public override void Dispose() {
    // The shared ownership flag is cleared before the native delete. MgException's Dispose,
    // reached through base.Dispose, then skips its own delete, so the native object is freed once.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgApplicationException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgApplicationException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
