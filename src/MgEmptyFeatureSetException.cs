/*
 * Wraps a native empty-feature-set exception under MgSystemException, storing the raw pointer and
 * giving the base its MgSystemException form.
 */
namespace OSGeo.MapGuide {
using System;

public class MgEmptyFeatureSetException : MgSystemException {
  private IntPtr swigCPtr;

  public MgEmptyFeatureSetException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgEmptyFeatureSetExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgEmptyFeatureSetException() : this(IntPtr.Zero, false) {
  }

  ~MgEmptyFeatureSetException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      // Cleared before the native delete, so a repeat call, or the base's Dispose, which shares
      // this inherited flag, finds ownership already gone.
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgEmptyFeatureSetException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgEmptyFeatureSetException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	/// <summary>
	/// The native object is built from the six arguments and owned by the new wrapper.
	/// </summary>
	public MgEmptyFeatureSetException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgEmptyFeatureSetException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
