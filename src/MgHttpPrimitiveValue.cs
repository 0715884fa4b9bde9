/*
 * Wraps a native value holding a bool, an int or a string; each public constructor calls a
 * different native constructor. GetType returns the native type code. The typed getters and
 * ToString read the value back, copying strings from native buffers that are then freed.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgHttpPrimitiveValue : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpPrimitiveValue(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpPrimitiveValueToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpPrimitiveValue obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpPrimitiveValue() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpPrimitiveValue(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  protected MgHttpPrimitiveValue() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Each of the three public constructors calls its own native overload and owns the result.
  /// </summary>
  public MgHttpPrimitiveValue(bool value) : this(MapGuideApiPINVOKE.new_MgHttpPrimitiveValue__SWIG_0(value), true) {
  }

  public MgHttpPrimitiveValue(int value) : this(MapGuideApiPINVOKE.new_MgHttpPrimitiveValue__SWIG_1(value), true) {
  }

  public MgHttpPrimitiveValue(string value) : this(MapGuideApiPINVOKE.new_MgHttpPrimitiveValue__SWIG_2(value), true) {
  }

  /// <summary>
  /// Returns the native int code, not a System.Type. Calls through an MgHttpPrimitiveValue
  /// reference reach this method, while calls through object still reach object.GetType.
  /// </summary>
  public int GetType() {
    return MapGuideApiPINVOKE.MgHttpPrimitiveValue_GetType(swigCPtr);
  }

  public bool GetBoolValue() {
    return MapGuideApiPINVOKE.MgHttpPrimitiveValue_GetBoolValue(swigCPtr);
  }

  public int GetIntegerValue() {
    return MapGuideApiPINVOKE.MgHttpPrimitiveValue_GetIntegerValue(swigCPtr);
  }

  /// <summary>
  /// Copies before freeing, so the returned string outlives the native buffer.
  /// </summary>
  public string GetStringValue() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpPrimitiveValue_GetStringValue(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

  /// <summary>
  /// This method is declared without override, so only calls through an MgHttpPrimitiveValue
  /// reference reach this native conversion. Formatting through an object reference uses
  /// object.ToString.
  /// </summary>
  public string ToString() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpPrimitiveValue_ToString(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

}

}
