/*
 * Wraps a native two-dimensional coordinate. Each getter, and each read-only property over it,
 * forwards to MapGuideApiPINVOKE with this object's pointer, so values are read from native memory
 * on every access and none are cached. Dispose deletes the native object once, only when owned,
 * and clears the inherited ownership flag before base.Dispose runs.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateXY : MgCoordinate {
  internal new IntPtr swigCPtr;

  public MgCoordinateXY(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateXYToMgCoordinate(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateXY() : this(IntPtr.Zero, false) {
  }

~MgCoordinateXY() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateXY(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateXY obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCoordinateXY_GetDimension(swigCPtr);
  }

  public override double GetX() {
    return MapGuideApiPINVOKE.MgCoordinateXY_GetX(swigCPtr);
  }

  public override double GetY() {
    return MapGuideApiPINVOKE.MgCoordinateXY_GetY(swigCPtr);
  }

  /// <summary>
  /// Forwarded like the other getters; the value Z has for this type is decided on the native side.
  /// </summary>
  public override double GetZ() {
    return MapGuideApiPINVOKE.MgCoordinateXY_GetZ(swigCPtr);
  }

  public override double GetM() {
    return MapGuideApiPINVOKE.MgCoordinateXY_GetM(swigCPtr);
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
