/*
 * Exposes a native list of MgDisposable items to managed code, forwarding every operation through
 * the native pointer held in swigCPtr. Items passed in are reduced to their native pointers. Items
 * and XML read back are wrapped in fresh managed objects chosen by the native class id, and each
 * is marked as owning its native side. Serialization goes through an opaque stream handle.
 */
namespace OSGeo.MapGuide {
using System;

public class MgDisposableCollection : MgCollection {
  private nint swigCPtr;

  internal static nint getCPtr(MgDisposableCollection obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an empty native collection and takes ownership of it.
  /// </summary>
  public MgDisposableCollection() : this(MapGuideApiPINVOKE.new_MgDisposableCollection(), true) {
  }

  /// <summary>
  /// The base receives the pointer converted to its own native type, while swigCPtr keeps the
  /// collection pointer used by every call below.
  /// </summary>
  public MgDisposableCollection(nint cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDisposableCollectionToMgCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgDisposableCollection() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the delete call. A repeat Dispose, such as the
    // finalizer's after an explicit call, therefore never frees the native object twice.
    if (swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDisposableCollection(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgDisposableCollection_GetCount(swigCPtr);
  }

  public virtual MgDisposable GetItem(int index) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDisposableCollection_GetItem(swigCPtr, index);
    // A zero pointer maps to null. Otherwise the native class id decides which managed wrapper is
    // built, and that wrapper is given ownership.
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgDisposable)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgDisposable value) {
    MapGuideApiPINVOKE.MgDisposableCollection_SetItem(swigCPtr, index, MgDisposable.getCPtr(value));
  }

  public virtual void Add(MgDisposable value) {
    MapGuideApiPINVOKE.MgDisposableCollection_Add(swigCPtr, MgDisposable.getCPtr(value));
  }

  public virtual void Insert(int index, MgDisposable value) {
    MapGuideApiPINVOKE.MgDisposableCollection_Insert(swigCPtr, index, MgDisposable.getCPtr(value));
  }

  public override void Clear() {
    MapGuideApiPINVOKE.MgDisposableCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgDisposable value) {
    return MapGuideApiPINVOKE.MgDisposableCollection_Remove(swigCPtr, MgDisposable.getCPtr(value));
  }

  public override void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgDisposableCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgDisposable value) {
    return MapGuideApiPINVOKE.MgDisposableCollection_Contains(swigCPtr, MgDisposable.getCPtr(value));
  }

  public virtual int IndexOf(MgDisposable value) {
    return MapGuideApiPINVOKE.MgDisposableCollection_IndexOf(swigCPtr, MgDisposable.getCPtr(value));
  }

  public override MgByteReader ToXml() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgDisposableCollection_ToXml(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void Serialize(SWIGTYPE_p_MgStream stream) {
    MapGuideApiPINVOKE.MgDisposableCollection_Serialize(swigCPtr, SWIGTYPE_p_MgStream.getCPtr(stream));
  }

  public virtual void Deserialize(SWIGTYPE_p_MgStream stream) {
    MapGuideApiPINVOKE.MgDisposableCollection_Deserialize(swigCPtr, SWIGTYPE_p_MgStream.getCPtr(stream));
  }
}

}
