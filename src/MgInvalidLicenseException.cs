/*
 * Wraps a native invalid-license exception. It is built around an existing pointer or from message
 * details, and Dispose deletes the native object when owned.
 */
namespace OSGeo.MapGuide {
using System;

public class MgInvalidLicenseException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgInvalidLicenseException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInvalidLicenseExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInvalidLicenseException() : this(IntPtr.Zero, false) {
  }

  ~MgInvalidLicenseException() {
    Dispose();
  }

  public override void Dispose() {
    // The flag is cleared before the delete so a second Dispose cannot delete the same object
    // again.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInvalidLicenseException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInvalidLicenseException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native exception. Null string collections are passed as IntPtr.Zero.
  /// </summary>
  public MgInvalidLicenseException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgInvalidLicenseException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
