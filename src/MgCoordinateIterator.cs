/*
 * Steps through native coordinates. MoveNext advances the native iterator and returns its bool
 * result, and GetCurrent wraps the item at the current position as an MgCoordinate.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateIterator : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgCoordinateIterator(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateIteratorToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateIterator() : this(IntPtr.Zero, false) {
  }

  ~MgCoordinateIterator() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateIterator(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateIterator obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual bool MoveNext() {
    return MapGuideApiPINVOKE.MgCoordinateIterator_MoveNext(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new wrapper with ownership true, so callers should dispose the returned
  /// coordinate. A zero pointer from native code gives null.
  /// </summary>
  public virtual MgCoordinate GetCurrent() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateIterator_GetCurrent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
}

}
