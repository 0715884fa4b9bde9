/*
 * Wraps a native, serializable list of integer geometry types. SetTypes fills the list from a
 * native int buffer and a count, and GetCount and GetType(index) read it back, each through a
 * direct native call.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGeometryTypeInfo : MgSerializable {
  private IntPtr swigCPtr;

  public MgGeometryTypeInfo(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryTypeInfoToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgGeometryTypeInfo obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgGeometryTypeInfo() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryTypeInfo(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public MgGeometryTypeInfo() : this(MapGuideApiPINVOKE.new_MgGeometryTypeInfo(), true) {
  }

  /// <summary>
  /// index goes to the native call as is.
  /// </summary>
  public int GetType(int index) {
    return MapGuideApiPINVOKE.MgGeometryTypeInfo_GetType(swigCPtr, index);
  }

  public int GetCount() {
    return MapGuideApiPINVOKE.MgGeometryTypeInfo_GetCount(swigCPtr);
  }

  /// <summary>
  /// types is passed as its native pointer, and count tells the native side how many entries to
  /// take from it.
  /// </summary>
  public void SetTypes(SWIGTYPE_p_int types, int count) {
    MapGuideApiPINVOKE.MgGeometryTypeInfo_SetTypes(swigCPtr, SWIGTYPE_p_int.getCPtr(types), count);
  }

}

}
