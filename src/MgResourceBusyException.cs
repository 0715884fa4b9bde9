/*
 * Refers to a native application exception by pointer. The long constructor creates one from
 * method, line, file and message details, and this wrapper owns and deletes it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgResourceBusyException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgResourceBusyException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgResourceBusyExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgResourceBusyException() : this(IntPtr.Zero, false) {
  }

  ~MgResourceBusyException() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the native delete, so a second Dispose from the finalizer skips
  /// deletion.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgResourceBusyException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgResourceBusyException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Message argument collections are passed as native pointers, and true gives this wrapper
  /// ownership of the new exception.
  /// </summary>
  public MgResourceBusyException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgResourceBusyException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }
}

}
