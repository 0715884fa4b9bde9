/*
 * Wraps a native invalid-coordinate-system-units exception. It is built around an existing pointer
 * or from message details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidCoordinateSystemUnitsException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgInvalidCoordinateSystemUnitsException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidCoordinateSystemUnitsExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidCoordinateSystemUnitsException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidCoordinateSystemUnitsException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidCoordinateSystemUnitsException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidCoordinateSystemUnitsException obj) {
    // A null wrapper maps to IntPtr.Zero, and a disposed one also yields zero because Dispose
    // clears swigCPtr.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception from the given message details.
  /// </summary>
  public MgInvalidCoordinateSystemUnitsException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidCoordinateSystemUnitsException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
