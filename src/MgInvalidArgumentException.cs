/*
 * Wraps a native invalid-argument exception. It is built around an existing pointer or from
 * message details, and Dispose deletes the native object when owned.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidArgumentException : MgSystemException {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted to MgSystemException, and this class keeps the original.
  /// </summary>
  public MgInvalidArgumentException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidArgumentExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidArgumentException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidArgumentException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidArgumentException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidArgumentException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null whatArguments or whyArguments are passed as
  /// IntPtr.Zero.
  /// </summary>
  public MgInvalidArgumentException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidArgumentException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
