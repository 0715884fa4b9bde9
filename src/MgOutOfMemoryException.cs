/*
 * Holds a native out-of-memory exception through an IntPtr and exposes it as an MgSystemException.
 * The six-argument constructor creates the native object and takes ownership of it. The IntPtr
 * constructor wraps an existing pointer with whatever ownership the caller passes.
 */
namespace OSGeo.MapGuide {
using System;

public class MgOutOfMemoryException : MgSystemException {
  private IntPtr swigCPtr;
  
  public MgOutOfMemoryException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgOutOfMemoryExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgOutOfMemoryException() : this(IntPtr.Zero, false) {
  }

  ~MgOutOfMemoryException() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgOutOfMemoryException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgOutOfMemoryException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// Null string collections are sent as IntPtr.Zero via MgStringCollection.getCPtr.
  /// </summary>
  public MgOutOfMemoryException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgOutOfMemoryException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
