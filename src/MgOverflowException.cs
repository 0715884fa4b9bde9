/*
 * Wraps a native overflow exception as an MgSystemException through a pointer handle, using the
 * same ownership-based disposal as its sibling exception types.
 */
namespace OSGeo.MapGuide {
using System;

public class MgOverflowException : MgSystemException {
  private IntPtr swigCPtr;
  
  public MgOverflowException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgOverflowExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgOverflowException() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned wrapper that was never disposed still
  /// frees its native object when collected.
  /// </summary>
  ~MgOverflowException() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgOverflowException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgOverflowException obj) {
    // Returns IntPtr.Zero for a null wrapper, so callers can pass null through to native calls.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public MgOverflowException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgOverflowException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
