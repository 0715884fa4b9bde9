/*
 * Keeps a pointer to a native application exception. Its detailed constructor creates a new native
 * exception from the method name, line, file and message arguments, and the wrapper takes
 * ownership of it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgRepositoryNotOpenException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgRepositoryNotOpenException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgRepositoryNotOpenExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgRepositoryNotOpenException() : this(IntPtr.Zero, false) {
  }

  ~MgRepositoryNotOpenException() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is turned off before the native delete, so a later finalizer run leaves the
  /// already freed object alone.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgRepositoryNotOpenException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgRepositoryNotOpenException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Both argument collections reach native code as pointers, and the true flag marks the created
  /// native exception as owned by this wrapper.
  /// </summary>
  public MgRepositoryNotOpenException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgRepositoryNotOpenException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }
}

}
