/*
 * Wraps a native HTTP response and hands out its header and result as owned wrappers. The public
 * parameterless constructor creates and owns a new native response; the other constructor adopts
 * an existing pointer.
 */
namespace OSGeo.MapGuide {
using System;

public class MgHttpResponse : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpResponse(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpResponseToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpResponse obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpResponse() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpResponse(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public MgHttpResponse() : this(MapGuideApiPINVOKE.new_MgHttpResponse(), true) {
  }

  /// <summary>
  /// The header wrapper's class comes from the native class id. A zero pointer yields null.
  /// </summary>
  public MgHttpHeader GetHeader() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpResponse_GetHeader(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpHeader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Uses the same class-id lookup for the result, cast to MgHttpResult, with null for a zero
  /// pointer.
  /// </summary>
  public MgHttpResult GetResult() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpResponse_GetResult(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpResult)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
