/*
 * Wraps a native Dwf section exception. It is built around an existing pointer or from message
 * details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidDwfSectionException : MgApplicationException {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted to MgApplicationException, and this class keeps the
  /// original one.
  /// </summary>
  public MgInvalidDwfSectionException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidDwfSectionExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidDwfSectionException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidDwfSectionException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidDwfSectionException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidDwfSectionException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidDwfSectionException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidDwfSectionException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
