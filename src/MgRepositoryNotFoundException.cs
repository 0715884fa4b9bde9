/*
 * Holds a native application exception through its pointer. The full constructor creates the
 * native exception from call-site details and message arguments, and this wrapper then owns and
 * deletes it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRepositoryNotFoundException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgRepositoryNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRepositoryNotFoundExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRepositoryNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgRepositoryNotFoundException() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete ensures that a repeated call, including the one from
  /// the finalizer, does not delete the native exception again.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRepositoryNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRepositoryNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The two string collections are passed as native pointers, and true makes this wrapper
  /// responsible for freeing the new native exception.
  /// </summary>
  public MgRepositoryNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgRepositoryNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }
}

}
