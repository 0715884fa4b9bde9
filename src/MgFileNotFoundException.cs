/*
 * Wraps a native file-not-found exception object. It keeps its own pointer, while the base class
 * gets the pointer converted by MgFileNotFoundExceptionToMgFileIoException. An instance either
 * adopts an existing pointer or creates a new native exception with ownership, and Dispose deletes
 * that object at most once.
 */
using System;

namespace OSGeo.MapGuide {
public class MgFileNotFoundException : MgFileIoException {
  private IntPtr swigCPtr;

  internal new static IntPtr getCPtr(MgFileNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgFileNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFileNotFoundExceptionToMgFileIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFileNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgFileNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFileNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// The native exception is built from these arguments before this wrapper adopts it with
  /// ownership true. Null collections go through as IntPtr.Zero.
  /// </summary>
  public MgFileNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgFileNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
