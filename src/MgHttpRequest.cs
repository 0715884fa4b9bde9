/*
 * Wraps a native HTTP request created from an agent URI. Its header, parameter and metadata
 * objects come back from getters, and Execute runs the request natively and returns a response
 * wrapper. Each object from a getter or from Execute is an owned wrapper, or null for a zero
 * pointer.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgHttpRequest : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpRequest(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpRequestToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpRequest obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpRequest() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpRequest(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  protected MgHttpRequest() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Creates and owns a native request for agentUri.
  /// </summary>
  public MgHttpRequest(string agentUri) : this(MapGuideApiPINVOKE.new_MgHttpRequest(agentUri), true) {
  }

  /// <summary>
  /// The wrapper is created with ownership set, so its Dispose runs the native delete for the
  /// returned pointer.
  /// </summary>
  public MgHttpHeader GetHeader() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequest_GetHeader(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpHeader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgHttpRequestParam GetRequestParam() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequest_GetRequestParam(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpRequestParam)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgHttpRequestMetadata GetRequestMetadata() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequest_GetRequestMetadata(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpRequestMetadata)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The response wrapper's class comes from the native class id and is then cast to
  /// MgHttpResponse. A zero pointer gives null.
  /// </summary>
  public MgHttpResponse Execute() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequest_Execute(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgHttpResponse)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Returns a managed copy, and the native buffer is freed right after the copy is made.
  /// </summary>
  public string GetAgentUri() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequest_GetAgentUri(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

}

}
