/*
 * Forward reader over native long transactions. ReadNext advances and returns the native result,
 * and GetName copies the name at the current position into a managed string.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgLongTransactionReader : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgLongTransactionReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLongTransactionReaderToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgLongTransactionReader() : this(IntPtr.Zero, false) {
  }

  ~MgLongTransactionReader() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgLongTransactionReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLongTransactionReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual bool ReadNext() {
    return MapGuideApiPINVOKE.MgLongTransactionReader_ReadNext(swigCPtr);
  }

  public virtual string GetName() {
    // The native buffer is copied by PtrToStringUni and released with FreeCoTaskMem before
    // returning, so no native string outlives the call. A zero pointer gives null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgLongTransactionReader_GetName(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }
}

}
