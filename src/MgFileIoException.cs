/*
 * Wraps a native file I/O exception as an MgIoException subclass. MgDirectoryNotFoundException
 * derives from it and passes in its own upcast pointer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFileIoException : MgIoException {
  private nint swigCPtr;

  internal new static nint getCPtr(MgFileIoException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public MgFileIoException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgFileIoException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

  /// <summary>
  /// When a subclass builds this class, cPtr has already been converted to this type, and the base
  /// receives a further conversion to MgIoException.
  /// </summary>
  public MgFileIoException(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFileIoExceptionToMgIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFileIoException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgFileIoException() {
    Dispose();
  }

  public override void Dispose() {
    // Only an owned pointer is deleted, and only once.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFileIoException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }
}

}
