/*
 * Holds a native batch of property collections, which the public constructor creates empty and Add
 * fills.
 */
namespace OSGeo.MapGuide {
using System;

public class MgBatchPropertyCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgBatchPropertyCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgBatchPropertyCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgBatchPropertyCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgBatchPropertyCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgBatchPropertyCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates the native batch and takes ownership of it, so Dispose or the finalizer deletes it.
  /// </summary>
  public MgBatchPropertyCollection() : this(MapGuideApiPINVOKE.new_MgBatchPropertyCollection(), true) {
  }

  /// <summary>
  /// A null collection reaches native code as a zero pointer through getCPtr; there is no managed
  /// null check.
  /// </summary>
  public virtual void Add(MgPropertyCollection value) {
    MapGuideApiPINVOKE.MgBatchPropertyCollection_Add(swigCPtr, MgPropertyCollection.getCPtr(value));
  }
}

}
