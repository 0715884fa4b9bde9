/*
 * Wraps a native invalid-cast exception. It is built around an existing pointer or from message
 * details, and Dispose deletes the native object when owned.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidCastException : MgSystemException {
  private IntPtr swigCPtr;
  
  public MgInvalidCastException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidCastExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Wraps no native object and owns nothing, so Dispose skips the delete.
  /// </summary>
  protected MgInvalidCastException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidCastException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidCastException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidCastException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidCastException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidCastException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
