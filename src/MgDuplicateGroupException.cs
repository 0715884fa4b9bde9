/*
 * Wraps a native duplicate-group exception as an MgApplicationException subclass. The pointer
 * constructor can adopt an object as owned or as borrowed, and Dispose deletes only owned objects.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateGroupException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateGroupException obj) {
    // A null wrapper maps to a zero native pointer.
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDuplicateGroupException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateGroupException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateGroupException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateGroupExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateGroupException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateGroupException() {
    Dispose();
  }

  public override void Dispose() {
    // The flag is cleared before the delete, so neither the finalizer nor a later Dispose can free
    // the object again.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateGroupException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
