/*
 * Keeps a raw pointer in an opaque wrapper; the public constructor sets it, and the protected one
 * starts it at IntPtr.Zero.
 */
using System;

public class SWIGTYPE_p_MgCoordinateSystemDatum {
  private IntPtr swigCPtr;

  public SWIGTYPE_p_MgCoordinateSystemDatum(IntPtr cPtr, bool bFutureUse) {
    swigCPtr = cPtr;
  }

  protected SWIGTYPE_p_MgCoordinateSystemDatum() {
    swigCPtr = IntPtr.Zero;
  }

  internal static IntPtr getCPtr(SWIGTYPE_p_MgCoordinateSystemDatum obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
