/*
 * Wraps a native duplicate-resource-data exception as an MgApplicationException subclass. The
 * native pointer is kept in swigCPtr, and ownership comes from the constructor flag.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateResourceDataException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateResourceDataException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a fresh native exception from call-site and message details and marks it owned, so
  /// this wrapper's Dispose deletes it.
  /// </summary>
  public MgDuplicateResourceDataException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateResourceDataException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateResourceDataException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateResourceDataExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Gives a wrapper with a zero pointer and no ownership, which Dispose leaves alone.
  /// </summary>
  protected MgDuplicateResourceDataException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateResourceDataException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateResourceDataException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
