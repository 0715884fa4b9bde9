/*
 * Wraps a native resource identifier. The constructor hands the base class a pointer converted by
 * a native call and keeps the raw one. Dispose deletes the native object only while this wrapper
 * owns it, then runs the base Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgResourceIdentifier : MgSerializable {
  private IntPtr swigCPtr;

  public MgResourceIdentifier(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgResourceIdentifierToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgResourceIdentifier() : this(IntPtr.Zero, false) {
  }

  ~MgResourceIdentifier() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgResourceIdentifier(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgResourceIdentifier obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer from the native constructor call is passed with ownership true, so Dispose deletes
  /// it.
  /// </summary>
  public MgResourceIdentifier(string resource) : this(MapGuideApiPINVOKE.new_MgResourceIdentifier(resource), true) {
  }
}

}
