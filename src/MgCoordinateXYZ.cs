/*
 * Wraps a native three-dimensional coordinate. Each property calls its getter, and each getter
 * asks the native object through MapGuideApiPINVOKE, so two reads of X make two native calls.
 * Dispose deletes the native object only when this wrapper owns it, then clears the pointer and
 * calls base.Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateXYZ : MgCoordinate {
  internal new IntPtr swigCPtr;

  public MgCoordinateXYZ(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateXYZToMgCoordinate(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateXYZ() : this(IntPtr.Zero, false) {
  }

~MgCoordinateXYZ() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateXYZ(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateXYZ obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCoordinateXYZ_GetDimension(swigCPtr);
  }

  public override double GetX() {
    return MapGuideApiPINVOKE.MgCoordinateXYZ_GetX(swigCPtr);
  }

  public override double GetY() {
    return MapGuideApiPINVOKE.MgCoordinateXYZ_GetY(swigCPtr);
  }

  public override double GetZ() {
    return MapGuideApiPINVOKE.MgCoordinateXYZ_GetZ(swigCPtr);
  }

  /// <summary>
  /// Forwarded like the other getters; the value M has for this type is decided on the native side.
  /// </summary>
  public override double GetM() {
    return MapGuideApiPINVOKE.MgCoordinateXYZ_GetM(swigCPtr);
  }
  public int Dimension {
    get {
        return GetDimension();
      }
  }
  public double X {
    get {
        return GetX();
      }
  }
  public double Y {
    get {
        return GetY();
      }
  }
  public double Z {
    get {
        return GetZ();
      }
  }
  public double M {
    get {
        return GetM();
      }
  }
}

}
