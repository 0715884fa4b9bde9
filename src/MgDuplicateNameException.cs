/*
 * Wraps a native duplicate-name exception as an MgSystemException subclass. It holds its own
 * native pointer in swigCPtr, and the base gets the upcast one.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateNameException : MgSystemException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateNameException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgDuplicateNameException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateNameException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  /// <summary>
  /// The original pointer is stored after the base has been built from the converted pointer, so
  /// getCPtr hands back this class's native type.
  /// </summary>
  public MgDuplicateNameException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateNameExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDuplicateNameException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateNameException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateNameException(swigCPtr);
    }
    // The pointer is zeroed even when this wrapper did not own the object.
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
