/*
 * Wraps native user information. A converted pointer goes to the base class, while this class
 * keeps the raw pointer. Dispose deletes the native object only when owned, then chains to the
 * base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgUserInformation : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgUserInformation(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgUserInformationToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgUserInformation() : this(IntPtr.Zero, false) {
  }

  ~MgUserInformation() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgUserInformation(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgUserInformation obj) {
    // A null wrapper maps to IntPtr.Zero rather than throwing.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a native object from the user name and password and takes ownership, so Dispose
  /// deletes it.
  /// </summary>
  public MgUserInformation(string userName, string password) : this(MapGuideApiPINVOKE.new_MgUserInformation(userName, password), true) {
  }
}

}
