/*
 * Holds the native pointer at this level of the wrapper chain and passes a converted pointer to
 * its base. Dispose deletes the native object only while ownership is set.
 */
namespace OSGeo.MapGuide {
using System;

public class MgSerializable : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgSerializable(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSerializableToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgSerializable() : this(IntPtr.Zero, false) {
  }

  ~MgSerializable() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSerializable(swigCPtr);
    }
    // The pointer is zeroed even when not owned, so getCPtr returns IntPtr.Zero after disposal.
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSerializable obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
