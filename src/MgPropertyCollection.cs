/*
 * Typed MgCollection of properties that adds Add and indexed GetItem on top of the base count,
 * clear, removal and XML export.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPropertyCollection : MgCollection {
  private IntPtr swigCPtr;

  public MgPropertyCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPropertyCollectionToMgCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgPropertyCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPropertyCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPropertyCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates the native collection and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public MgPropertyCollection() : this(MapGuideApiPINVOKE.new_MgPropertyCollection(), true) {
  }

  /// <summary>
  /// A null property reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual void Add(MgProperty value) {
    MapGuideApiPINVOKE.MgPropertyCollection_Add(swigCPtr, MgProperty.getCPtr(value));
  }

  public virtual MgProperty GetItem(int index) {
    // The index gets no managed range check. A zero native result gives null; otherwise
    // createObject gets ownership true, and its result is cast to MgProperty.
    IntPtr cPtr = MapGuideApiPINVOKE.MgPropertyCollection_GetItem(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgProperty)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
}

}
