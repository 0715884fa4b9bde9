/*
 * Wraps a native DWF exception under MgThirdPartyException, converting the pointer to that base
 * form in the constructor and deleting the native object in Dispose only when this wrapper owns
 * it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDwfException : MgThirdPartyException {
  private IntPtr swigCPtr;

  public MgDwfException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDwfExceptionToMgThirdPartyException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDwfException() : this(IntPtr.Zero, false) {
  }

  ~MgDwfException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDwfException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDwfException obj) {
    // A null wrapper maps to IntPtr.Zero, so callers can pass null where a native pointer is
    // expected.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDwfException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDwfException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
