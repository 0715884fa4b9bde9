/*
 * Wraps a native FDO exception under MgThirdPartyException, giving the base a converted pointer
 * and deleting the native object in Dispose only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFdoException : MgThirdPartyException {
  private IntPtr swigCPtr;

  public MgFdoException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFdoExceptionToMgThirdPartyException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Only derived classes can call this; the wrapper holds a zero pointer and no ownership, so
  /// disposal deletes nothing.
  /// </summary>
  protected MgFdoException() : this(IntPtr.Zero, false) {
  }

  ~MgFdoException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFdoException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFdoException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgFdoException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgFdoException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
