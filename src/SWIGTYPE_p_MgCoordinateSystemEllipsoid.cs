/*
 * Stores the raw pointer given to the constructor and returns it through getCPtr.
 */
using System;

public class SWIGTYPE_p_MgCoordinateSystemEllipsoid {
  private IntPtr swigCPtr;

  public SWIGTYPE_p_MgCoordinateSystemEllipsoid(IntPtr cPtr, bool bFutureUse) {
    swigCPtr = cPtr;
  }

  protected SWIGTYPE_p_MgCoordinateSystemEllipsoid() {
    swigCPtr = IntPtr.Zero;
  }

  internal static IntPtr getCPtr(SWIGTYPE_p_MgCoordinateSystemEllipsoid obj) {
    // A null wrapper maps to IntPtr.Zero.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
