/*
 * Wraps a native HTTP result so managed code can read and set its status code, status and error
 * messages, result object and content type. Each method forwards swigCPtr to a MapGuideApiPINVOKE
 * function. The string getters copy the returned UTF-16 buffer into a managed string and then free
 * that buffer.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgHttpResult : MgGuardDisposable {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base receives the pointer after MgHttpResultToMgGuardDisposable converts it, while this
  /// class keeps the unconverted one for its own calls. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  public MgHttpResult(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpResultToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgHttpResult() : this(IntPtr.Zero, false) {
  }

  ~MgHttpResult() {
    Dispose();
  }

  public override void Dispose() {
    // swigCMemOwn is cleared before the delete, so a second Dispose, such as the one the finalizer
    // runs, cannot delete the same object again.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpResult(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgHttpResult obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public int GetStatusCode() {
    return MapGuideApiPINVOKE.MgHttpResult_GetStatusCode(swigCPtr);
  }

  public void SetStatusCode(int status) {
    MapGuideApiPINVOKE.MgHttpResult_SetStatusCode(swigCPtr, status);
  }

  public string GetErrorMessage() {
    IntPtr ptr = MapGuideApiPINVOKE.MgHttpResult_GetErrorMessage(swigCPtr);
	// The text must be copied before FreeCoTaskMem releases the buffer it is read from.
	string ret = Marshal.PtrToStringUni(ptr);
	Marshal.FreeCoTaskMem(ptr);
	return ret;
  }

  public string GetDetailedErrorMessage() {
    IntPtr ptr = MapGuideApiPINVOKE.MgHttpResult_GetDetailedErrorMessage(swigCPtr);
	string ret = Marshal.PtrToStringUni(ptr);
	Marshal.FreeCoTaskMem(ptr);
	return ret;
  }

  public string GetHttpStatusMessage() {
    IntPtr ptr = MapGuideApiPINVOKE.MgHttpResult_GetHttpStatusMessage(swigCPtr);
	string ret = Marshal.PtrToStringUni(ptr);
	Marshal.FreeCoTaskMem(ptr);
	return ret;
  }

  public void SetErrorMessage(string errorMsg) {
    MapGuideApiPINVOKE.MgHttpResult_SetErrorMessage(swigCPtr, errorMsg);
  }

  public void SetDetailedErrorMessage(string errorMsg) {
    MapGuideApiPINVOKE.MgHttpResult_SetDetailedErrorMessage(swigCPtr, errorMsg);
  }

  public void SetHttpStatusMessage(string errorMsg) {
    MapGuideApiPINVOKE.MgHttpResult_SetHttpStatusMessage(swigCPtr, errorMsg);
  }

  public MgDisposable GetResultObject() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpResult_GetResultObject(swigCPtr);
    // A zero pointer becomes null. Otherwise createObject picks the managed type from the native
    // class id, and the new wrapper owns the reference (true).
    return (cPtr == IntPtr.Zero) ? null : (MgDisposable)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetResultObject(MgDisposable resultObject, string contentType) {
    // A null resultObject is passed to native code as IntPtr.Zero.
    MapGuideApiPINVOKE.MgHttpResult_SetResultObject(swigCPtr, MgDisposable.getCPtr(resultObject), contentType);
  }

  public string GetResultContentType() {
    IntPtr ptr = MapGuideApiPINVOKE.MgHttpResult_GetResultContentType(swigCPtr);
	string ret = Marshal.PtrToStringUni(ptr);
	Marshal.FreeCoTaskMem(ptr);
	return ret;
  }

}

}
