/*
 * Wraps a native duplicate-resource exception as an MgApplicationException subclass. It adds no
 * members beyond pointer handling, construction and disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateResourceException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateResourceException obj) {
    // A null wrapper yields a zero pointer rather than throwing.
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDuplicateResourceException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateResourceException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateResourceException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateResourceExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateResourceException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateResourceException() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag before the delete keeps repeated Dispose calls from freeing the
    // native object twice. The pointer is zeroed afterwards either way.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateResourceException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
