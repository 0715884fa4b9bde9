/*
 * Wraps a native duplicate-repository exception as an MgApplicationException subclass. The base is
 * built from the pointer converted to its own native type, while swigCPtr keeps the original for
 * getCPtr and Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateRepositoryException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateRepositoryException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDuplicateRepositoryException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateRepositoryException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateRepositoryException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateRepositoryExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateRepositoryException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateRepositoryException() {
    Dispose();
  }

  public override void Dispose() {
    // Only an owned, non-zero pointer is deleted. The flag is dropped first, so a second call,
    // such as the finalizer's, skips the delete.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateRepositoryException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
