/*
 * Wraps a native coordinate that carries X, Y and M values. Every getter and every property read
 * crosses to MapGuideApiPINVOKE with this object's pointer, so nothing is stored on the managed
 * side. Dispose deletes the owned native object once and zeroes the pointer, then lets
 * base.Dispose run.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateXYM : MgCoordinate {
  internal new IntPtr swigCPtr;

  public MgCoordinateXYM(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateXYMToMgCoordinate(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateXYM() : this(IntPtr.Zero, false) {
  }

~MgCoordinateXYM() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateXYM(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateXYM obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCoordinateXYM_GetDimension(swigCPtr);
  }

  public override double GetX() {
    return MapGuideApiPINVOKE.MgCoordinateXYM_GetX(swigCPtr);
  }

  public override double GetY() {
    return MapGuideApiPINVOKE.MgCoordinateXYM_GetY(swigCPtr);
  }

  /// <summary>
  /// Forwarded like the other getters; the value Z has for this type is decided on the native side.
  /// </summary>
  public override double GetZ() {
    return MapGuideApiPINVOKE.MgCoordinateXYM_GetZ(swigCPtr);
  }

  public override double GetM() {
    return MapGuideApiPINVOKE.MgCoordinateXYM_GetM(swigCPtr);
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
