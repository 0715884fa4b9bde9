/*
 * Root of the non-exception wrappers. It stores the ownership flag that derived Dispose methods
 * read and clear, and it ends the Dispose chain without calling a base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDisposable : IDisposable {
  private IntPtr swigCPtr;
  /// <summary>
  /// One flag per object, shared by every level of the wrapper. Whichever Dispose runs first clears
  /// it, which stops the other levels from deleting the same native object.
  /// </summary>
  protected bool swigCMemOwn;

  public MgDisposable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  protected MgDisposable() : this(IntPtr.Zero, false) {
  }

  ~MgDisposable() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDisposable(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
  }

  internal static IntPtr getCPtr(MgDisposable obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
