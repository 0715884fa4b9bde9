/*
 * Wraps a native duplicate-file exception as an MgApplicationException subclass and keeps the
 * native pointer in swigCPtr for getCPtr and Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDuplicateFileException : MgApplicationException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgDuplicateFileException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Builds a new native exception from the method, line, file, what-arguments, why-message id and
  /// why-arguments, and owns it. Null collections are sent as zero pointers.
  /// </summary>
  public MgDuplicateFileException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDuplicateFileException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  public MgDuplicateFileException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDuplicateFileExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Produces an empty wrapper that has no native object.
  /// </summary>
  protected MgDuplicateFileException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgDuplicateFileException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDuplicateFileException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
