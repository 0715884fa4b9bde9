/*
 * Native collection of linear rings, which the public constructor creates empty and Add fills.
 */
namespace OSGeo.MapGuide {
using System;

public class MgLinearRingCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  /// <summary>
  /// For native collections handed in from elsewhere. With cMemoryOwn false, disposing this wrapper
  /// leaves the native object alone.
  /// </summary>
  public MgLinearRingCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLinearRingCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgLinearRingCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgLinearRingCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLinearRingCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgLinearRingCollection() : this(MapGuideApiPINVOKE.new_MgLinearRingCollection(), true) {
  }

  /// <summary>
  /// A null ring arrives at native code as a zero pointer.
  /// </summary>
  public virtual void Add(MgLinearRing value) {
    MapGuideApiPINVOKE.MgLinearRingCollection_Add(swigCPtr, MgLinearRing.getCPtr(value));
  }
}

}
