/*
 * Wraps a native service object as an MgGuardDisposable subclass, and MgDrawingService derives
 * from it. Besides pointer handling and disposal, it reports whether the native service has
 * warnings and returns them as an MgWarnings wrapper.
 */
namespace OSGeo.MapGuide {
using System;

public class MgService : MgGuardDisposable {
  private nint swigCPtr;

  internal new static nint getCPtr(MgService obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgService(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgServiceToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgService() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgService() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgService(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public bool HasWarnings() {
    return MapGuideApiPINVOKE.MgService_HasWarnings(swigCPtr);
  }

  public MgWarnings GetWarningsObject() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgService_GetWarningsObject(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper built from the class id owns the native
    // warnings object.
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgWarnings)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
}

}
