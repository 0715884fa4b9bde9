/*
 * Wraps a native class definition as a serializable object and reads its name into a managed
 * string.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgClassDefinition : MgSerializable {
  private IntPtr swigCPtr;

  public MgClassDefinition(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgClassDefinitionToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgClassDefinition() : this(IntPtr.Zero, false) {
  }

  ~MgClassDefinition() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgClassDefinition(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgClassDefinition obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual string GetName() {
    // The caller owns the returned buffer: it is copied with PtrToStringUni and freed with
    // FreeCoTaskMem, so the native side must allocate it with the COM task allocator. A zero
    // pointer yields null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgClassDefinition_GetName(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }
}

}
