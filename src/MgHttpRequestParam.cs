/*
 * Wraps a native set of named request parameters, each with a value and a separate type string.
 * Add, remove, set and contains calls pass the strings straight to native code and return its
 * bool. Value and type lookups copy native UTF-16 strings and then free the buffers.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgHttpRequestParam : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpRequestParam(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpRequestParamToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpRequestParam obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpRequestParam() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpRequestParam(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public MgHttpRequestParam() : this(MapGuideApiPINVOKE.new_MgHttpRequestParam(), true) {
  }

  /// <summary>
  /// Returns the native bool unchanged. What a duplicate name does is decided natively.
  /// </summary>
  public bool AddParameter(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpRequestParam_AddParameter(swigCPtr, name, value);
  }

  public bool RemoveParameter(string name) {
    return MapGuideApiPINVOKE.MgHttpRequestParam_RemoveParameter(swigCPtr, name);
  }

  /// <summary>
  /// Copies before freeing, so the returned string stays valid after the native buffer is released.
  /// A zero pointer gives null.
  /// </summary>
  public string GetParameterValue(string parameterName) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequestParam_GetParameterValue(swigCPtr, parameterName);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

  /// <summary>
  /// The type is stored apart from the value and is written through SetParameterType, which takes
  /// the type string in its value argument.
  /// </summary>
  public string GetParameterType(string parameterName) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequestParam_GetParameterType(swigCPtr, parameterName);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

  public bool SetParameterValue(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpRequestParam_SetParameterValue(swigCPtr, name, value);
  }

  public bool SetParameterType(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpRequestParam_SetParameterType(swigCPtr, name, value);
  }

  /// <summary>
  /// Returns an owned collection of the parameter names, or null for a zero pointer.
  /// </summary>
  public MgStringCollection GetParameterNames() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequestParam_GetParameterNames(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// A separate native query, so callers can test for a name without getting a string back.
  /// </summary>
  public bool ContainsParameter(string name) {
    return MapGuideApiPINVOKE.MgHttpRequestParam_ContainsParameter(swigCPtr, name);
  }

}

}
