/*
 * Managed wrapper for a native coordinate-transform failure exception, built over
 * MgApplicationException. It either wraps an existing native pointer or creates a new native
 * exception that it owns, and Dispose deletes that object once while ownership is held.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateSystemTransformFailedException : MgApplicationException {
  internal new IntPtr swigCPtr;

  public MgCoordinateSystemTransformFailedException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemTransformFailedExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemTransformFailedException() : this(IntPtr.Zero, false) {
  }

~MgCoordinateSystemTransformFailedException() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemTransformFailedException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateSystemTransformFailedException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates the native exception from the method, line, file and message parts and takes ownership
  /// (true). Null string collections are sent as zero pointers.
  /// </summary>
  public MgCoordinateSystemTransformFailedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgCoordinateSystemTransformFailedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
