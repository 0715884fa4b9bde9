/*
 * Native coordinate collection that starts empty and grows through Add.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgCoordinateCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgCoordinateCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Allocates the native collection and marks this wrapper as owner, so Dispose or finalization
  /// deletes it.
  /// </summary>
  public MgCoordinateCollection() : this(MapGuideApiPINVOKE.new_MgCoordinateCollection(), true) {
  }

  /// <summary>
  /// Passes the coordinate's native pointer; a null coordinate becomes a zero pointer.
  /// </summary>
  public virtual void Add(MgCoordinate value) {
    MapGuideApiPINVOKE.MgCoordinateCollection_Add(swigCPtr, MgCoordinate.getCPtr(value));
  }
}

}
