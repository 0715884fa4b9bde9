/*
 * Base wrapper for native collections, with count, clear, removal by index and an XML export
 * wrapped as an MgByteReader. Typed collections such as MgPropertyCollection reach these methods
 * through the converted pointer they pass to this constructor.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCollection : MgSerializable {
  private IntPtr swigCPtr;

  public MgCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCollectionToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCollection() : this(IntPtr.Zero, false) {
  }

  ~MgCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCollection_GetCount(swigCPtr);
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCollection_Clear(swigCPtr);
  }

  /// <summary>
  /// The index is passed unchanged, with no managed range check.
  /// </summary>
  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgCollection_RemoveAt(swigCPtr, index);
  }

  public virtual MgByteReader ToXml() {
    // A zero result becomes null. Otherwise createObject receives ownership true, so disposing the
    // returned reader is what frees the native one.
    IntPtr cPtr = MapGuideApiPINVOKE.MgCollection_ToXml(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
}

}
