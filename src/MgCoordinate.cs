/*
 * Read-only wrapper around a native coordinate that exposes its dimension and its X, Y, Z and M
 * values.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinate : MgSerializable {
  private IntPtr swigCPtr;

  public MgCoordinate(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinate() : this(IntPtr.Zero, false) {
  }

  ~MgCoordinate() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinate(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinate obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetDimension() {
    return MapGuideApiPINVOKE.MgCoordinate_GetDimension(swigCPtr);
  }

  /// <summary>
  /// Values are not cached: each getter is a separate native call, so read a value once into a
  /// local when it is used in a loop.
  /// </summary>
  public virtual double GetX() {
    return MapGuideApiPINVOKE.MgCoordinate_GetX(swigCPtr);
  }

  public virtual double GetY() {
    return MapGuideApiPINVOKE.MgCoordinate_GetY(swigCPtr);
  }

  public virtual double GetZ() {
    return MapGuideApiPINVOKE.MgCoordinate_GetZ(swigCPtr);
  }

  public virtual double GetM() {
    return MapGuideApiPINVOKE.MgCoordinate_GetM(swigCPtr);
  }
}

}
