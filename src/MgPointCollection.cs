/*
 * Native collection of points, created empty by the public constructor and filled with Add.
 */
namespace OSGeo.MapGuide {
using System;

public class MgPointCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  /// <summary>
  /// Wraps an existing native collection; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public MgPointCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPointCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgPointCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPointCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPointCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgPointCollection() : this(MapGuideApiPINVOKE.new_MgPointCollection(), true) {
  }

  /// <summary>
  /// A null point is sent as a zero pointer, with no managed check.
  /// </summary>
  public virtual void Add(MgPoint value) {
    MapGuideApiPINVOKE.MgPointCollection_Add(swigCPtr, MgPoint.getCPtr(value));
  }
}

}
