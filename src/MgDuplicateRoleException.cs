/*
 * Wraps a native duplicate-role exception as an MgApplicationException subclass. It keeps the
 * native pointer in swigCPtr, and Dispose deletes the object only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateRoleException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateRoleException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Builds and owns a new native exception. Null string collections reach native code as zero
  /// pointers.
  /// </summary>
  public MgDuplicateRoleException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateRoleException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateRoleException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateRoleExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateRoleException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateRoleException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateRoleException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    // Finalization is suppressed once the native side is released, and then the base performs its
    // own cleanup.
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
