/*
 * Native collection of feature commands, created empty by the public constructor and filled
 * through Add.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureCommandCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  /// <summary>
  /// Used when native code hands back an existing collection; cMemoryOwn decides whether this
  /// wrapper deletes it.
  /// </summary>
  public MgFeatureCommandCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureCommandCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgFeatureCommandCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureCommandCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureCommandCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgFeatureCommandCollection() : this(MapGuideApiPINVOKE.new_MgFeatureCommandCollection(), true) {
  }

  /// <summary>
  /// A null command is sent as a zero pointer; the wrapper makes no managed null check.
  /// </summary>
  public virtual void Add(MgFeatureCommand value) {
    MapGuideApiPINVOKE.MgFeatureCommandCollection_Add(swigCPtr, MgFeatureCommand.getCPtr(value));
  }
}

}
