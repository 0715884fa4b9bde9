/*
 * Wraps a raw IntPtr as an opaque handle that can be passed back out through getCPtr.
 */
using System;

public class SWIGTYPE_p_MgCoordinateSystemCatalog {
  private IntPtr swigCPtr;

  public SWIGTYPE_p_MgCoordinateSystemCatalog(IntPtr cPtr, bool bFutureUse) {
    swigCPtr = cPtr;
  }

  protected SWIGTYPE_p_MgCoordinateSystemCatalog() {
    swigCPtr = IntPtr.Zero;
  }

  internal static IntPtr getCPtr(SWIGTYPE_p_MgCoordinateSystemCatalog obj) {
    // A null wrapper yields IntPtr.Zero.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
