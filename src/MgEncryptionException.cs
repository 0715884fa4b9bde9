/*
 * Wraps a native encryption exception derived from MgApplicationException, deleting the native
 * object on disposal only when the wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgEncryptionException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgEncryptionException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgEncryptionExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Reachable only from derived classes; it wraps a zero pointer without ownership, so Dispose
  /// deletes nothing.
  /// </summary>
  protected MgEncryptionException() : this(IntPtr.Zero, false) {
  }

  ~MgEncryptionException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgEncryptionException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgEncryptionException obj) {
    // Returns the raw pointer kept at this level, not the converted one held by the base class.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgEncryptionException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgEncryptionException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
