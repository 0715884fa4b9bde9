/*
 * Wraps a native exception object for a failed coordinate system computation. A wrapper can be
 * built around an existing pointer, or a new native exception can be created from method, file,
 * line and message arguments, in which case the wrapper owns it. Disposal deletes the native
 * exception only when owned.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemComputationFailedException : MgApplicationException {
  private global::System.IntPtr swigCPtr;

  public MgCoordinateSystemComputationFailedException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemComputationFailedExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemComputationFailedException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemComputationFailedException() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing ownership before the delete means a repeated Dispose does not delete the native
    // exception again.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemComputationFailedException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemComputationFailedException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates the native exception and takes ownership (true). Null string collections are passed as
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  public MgCoordinateSystemComputationFailedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgCoordinateSystemComputationFailedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
