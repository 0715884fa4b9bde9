/*
 * Wraps a native invalid-IP-address exception. It is built around an existing pointer or from
 * message details, and Dispose deletes the native object when owned.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidIpAddressException : MgApplicationException {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted to MgApplicationException, and this class keeps the
  /// original.
  /// </summary>
  public MgInvalidIpAddressException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidIpAddressExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidIpAddressException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidIpAddressException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidIpAddressException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidIpAddressException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidIpAddressException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidIpAddressException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
