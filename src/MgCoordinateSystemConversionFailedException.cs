/*
 * Wraps a native exception object for a failed coordinate system conversion, with the same two
 * ways to build it and the same owned-pointer disposal as the computation failure wrapper. When it
 * is made from method, file, line and message arguments, the new native exception belongs to this
 * wrapper.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemConversionFailedException : MgApplicationException {
  private global::System.IntPtr swigCPtr;

  public MgCoordinateSystemConversionFailedException(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemConversionFailedExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemConversionFailedException() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemConversionFailedException() {
    Dispose();
  }

  public override void Dispose() {
    // The flag is cleared before the delete, so only the first Dispose on an owning wrapper frees
    // the native exception.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemConversionFailedException(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemConversionFailedException obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is true because this wrapper created the native exception. Null collections become
  /// IntPtr.Zero.
  /// </summary>
  public MgCoordinateSystemConversionFailedException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgCoordinateSystemConversionFailedException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
