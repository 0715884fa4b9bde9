/*
 * Wraps a native invalid-coordinate-system exception. It is built around an existing pointer or
 * from message details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidCoordinateSystemException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgInvalidCoordinateSystemException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidCoordinateSystemExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidCoordinateSystemException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidCoordinateSystemException() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only when a pointer is held and owned. The flag is cleared first so the delete
    // cannot run twice.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidCoordinateSystemException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidCoordinateSystemException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidCoordinateSystemException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidCoordinateSystemException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
