/*
 * Wraps a native invalid-coordinate-system-type exception. It is built around an existing pointer
 * or from message details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidCoordinateSystemTypeException : MgApplicationException {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted to MgApplicationException, and this class keeps the
  /// original for its own native calls.
  /// </summary>
  public MgInvalidCoordinateSystemTypeException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidCoordinateSystemTypeExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidCoordinateSystemTypeException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidCoordinateSystemTypeException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidCoordinateSystemTypeException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidCoordinateSystemTypeException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception from the given message details.
  /// </summary>
  public MgInvalidCoordinateSystemTypeException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidCoordinateSystemTypeException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
