/*
 * Wraps a native path-too-long exception under MgFileIoException, so it can be caught as that base
 * type. Disposal deletes the native object only when owned, then zeroes the pointer and chains to
 * the base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPathTooLongException : MgFileIoException {
  private IntPtr swigCPtr;
  
  public MgPathTooLongException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPathTooLongExceptionToMgFileIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Zero pointer, not owned, so there is nothing native to free.
  /// </summary>
  protected MgPathTooLongException() : this(IntPtr.Zero, false) {
  }

  ~MgPathTooLongException() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPathTooLongException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPathTooLongException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public MgPathTooLongException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgPathTooLongException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
