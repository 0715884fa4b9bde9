/*
 * Holds a raw pointer behind an opaque type; getCPtr is the only way to read it, and returns
 * IntPtr.Zero when given null.
 */
using System;

public class SWIGTYPE_p_MgCoordinateSystemEnumInteger32 {
  private IntPtr swigCPtr;

  public SWIGTYPE_p_MgCoordinateSystemEnumInteger32(IntPtr cPtr, bool bFutureUse) {
    swigCPtr = cPtr;
  }

  protected SWIGTYPE_p_MgCoordinateSystemEnumInteger32() {
    swigCPtr = IntPtr.Zero;
  }

  internal static IntPtr getCPtr(SWIGTYPE_p_MgCoordinateSystemEnumInteger32 obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
