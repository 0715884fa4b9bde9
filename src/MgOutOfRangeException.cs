/*
 * Exception wrapper for a native out-of-range error. It derives through MgSystemException to
 * MgException, so it can be caught as either.
 */
namespace OSGeo.MapGuide {
using System;

public class MgOutOfRangeException : MgSystemException {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the MgSystemException view; this level keeps its
  /// own pointer for its native delete.
  /// </summary>
  public MgOutOfRangeException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgOutOfRangeExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgOutOfRangeException() : this(IntPtr.Zero, false) {
  }

  ~MgOutOfRangeException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgOutOfRangeException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgOutOfRangeException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
