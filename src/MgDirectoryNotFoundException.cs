/*
 * Wraps a native directory-not-found exception in a managed MgFileIoException subclass. The
 * wrapper keeps its own native pointer in swigCPtr, and the base receives an upcast pointer. The
 * detailed constructor creates a new native object and owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDirectoryNotFoundException : MgFileIoException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDirectoryNotFoundException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDirectoryNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDirectoryNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDirectoryNotFoundException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDirectoryNotFoundExceptionToMgFileIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDirectoryNotFoundException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDirectoryNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    // The native object is deleted only when the pointer is non-zero and owned. The flag is
    // cleared first, so a second Dispose, including the one the finalizer makes, skips the delete.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDirectoryNotFoundException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
