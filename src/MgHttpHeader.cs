/*
 * Wraps a native set of HTTP header entries looked up by name. Add, remove and set calls return
 * the native bool result, and the date and int getters return native integers. String results are
 * copied out of native UTF-16 buffers, which are then freed.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgHttpHeader : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpHeader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpHeaderToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpHeader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpHeader() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpHeader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public MgHttpHeader() : this(MapGuideApiPINVOKE.new_MgHttpHeader(), true) {
  }

  /// <summary>
  /// Passes name and value straight to native code and returns its bool unchanged.
  /// </summary>
  public bool AddHeader(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpHeader_AddHeader(swigCPtr, name, value);
  }

  public bool RemoveHeader(string name) {
    return MapGuideApiPINVOKE.MgHttpHeader_RemoveHeader(swigCPtr, name);
  }

  /// <summary>
  /// Copies the native string into a managed string before freeing the buffer, because freeing
  /// first would make the copy read released memory. A zero pointer yields null, and freeing a zero
  /// pointer does nothing.
  /// </summary>
  public string GetHeaderValue(string name) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpHeader_GetHeaderValue(swigCPtr, name);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

  public bool SetHeaderValue(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpHeader_SetHeaderValue(swigCPtr, name, value);
  }

  /// <summary>
  /// Returns the native int as is. No conversion to a managed date type happens here.
  /// </summary>
  public int GetDateHeader(string name) {
    return MapGuideApiPINVOKE.MgHttpHeader_GetDateHeader(swigCPtr, name);
  }

  public int GetIntHeader(string name) {
    return MapGuideApiPINVOKE.MgHttpHeader_GetIntHeader(swigCPtr, name);
  }

  /// <summary>
  /// The returned collection wrapper owns its native object, so its Dispose runs the native delete.
  /// </summary>
  public MgStringCollection GetHeaderNames() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpHeader_GetHeaderNames(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgStringCollection GetHeaders(string name) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpHeader_GetHeaders(swigCPtr, name);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
