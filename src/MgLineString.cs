/*
 * Wraps a native line string as an MgCurve, with no members beyond pointer conversion and
 * disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgLineString : MgCurve {
  private IntPtr swigCPtr;

  public MgLineString(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLineStringToMgCurve(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgLineString() : this(IntPtr.Zero, false) {
  }

  ~MgLineString() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero pointer and skips the delete, then still clears the base levels.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgLineString(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLineString obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
