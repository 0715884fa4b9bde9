/*
 * Wraps a native duplicate-directory exception as an MgApplicationException subclass. Its own
 * native pointer sits in swigCPtr, and the base is given the pointer converted to the
 * application-exception type. The detailed constructor creates a native object from location and
 * message details and owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateDirectoryException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateDirectoryException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDuplicateDirectoryException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateDirectoryException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateDirectoryException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateDirectoryExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateDirectoryException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateDirectoryException() {
    Dispose();
  }

  /// <summary>
  /// This runs from both an explicit call and the finalizer. The cleared flag and the zeroed
  /// pointer make the second run skip the native delete.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateDirectoryException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
