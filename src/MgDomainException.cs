/*
 * Wraps a native domain exception as an MgSystemException subclass. Its native pointer lives in
 * swigCPtr, and the base is given the upcast pointer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDomainException : MgSystemException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDomainException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// getCPtr passes a null string collection to native code as a zero pointer. The new native
  /// object is owned by this wrapper.
  /// </summary>
  public MgDomainException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDomainException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDomainException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDomainExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDomainException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDomainException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDomainException(swigCPtr);
    }
    // The pointer is zeroed whether or not this wrapper owned the object, so later calls see an
    // empty wrapper.
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
