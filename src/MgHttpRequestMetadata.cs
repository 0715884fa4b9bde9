/*
 * Wraps a native store of named metadata properties. Add, remove and set go through direct native
 * calls that return a bool. Lookups copy native UTF-16 strings into managed strings and then free
 * the buffers.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgHttpRequestMetadata : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgHttpRequestMetadata(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgHttpRequestMetadataToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgHttpRequestMetadata obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgHttpRequestMetadata() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgHttpRequestMetadata(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public MgHttpRequestMetadata() : this(MapGuideApiPINVOKE.new_MgHttpRequestMetadata(), true) {
  }

  /// <summary>
  /// AddProperty and SetPropertyValue are separate native calls, and the native side decides which
  /// outcome each reports for an existing or missing property.
  /// </summary>
  public bool AddProperty(string property, string value) {
    return MapGuideApiPINVOKE.MgHttpRequestMetadata_AddProperty(swigCPtr, property, value);
  }

  public bool RemoveProperty(string property) {
    return MapGuideApiPINVOKE.MgHttpRequestMetadata_RemoveProperty(swigCPtr, property);
  }

  /// <summary>
  /// A zero pointer from the native call becomes null. Any other buffer is copied into the managed
  /// string first and then freed.
  /// </summary>
  public string GetPropertyValue(string property) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequestMetadata_GetPropertyValue(swigCPtr, property);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr); // return type is CWSTRING
    return ret;
  }

  public bool SetPropertyValue(string name, string value) {
    return MapGuideApiPINVOKE.MgHttpRequestMetadata_SetPropertyValue(swigCPtr, name, value);
  }

  /// <summary>
  /// The names come back as an owned MgStringCollection, or null for a zero pointer.
  /// </summary>
  public MgStringCollection GetPropertyNames() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgHttpRequestMetadata_GetPropertyNames(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
