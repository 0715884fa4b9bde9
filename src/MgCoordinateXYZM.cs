/*
 * Wraps a native coordinate that carries X, Y, Z and M values. The properties are read-only views
 * that call the getters, and the getters forward this object's pointer to MapGuideApiPINVOKE on
 * every access. Dispose clears the shared ownership flag before deleting, so an owned native
 * object is deleted once even if Dispose is called again.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCoordinateXYZM : MgCoordinate {
  internal new IntPtr swigCPtr;

  public MgCoordinateXYZM(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateXYZMToMgCoordinate(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateXYZM() : this(IntPtr.Zero, false) {
  }

~MgCoordinateXYZM() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateXYZM(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCoordinateXYZM obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The dimension is reported by the native object rather than fixed by this class.
  /// </summary>
  public override int GetDimension() {
    return MapGuideApiPINVOKE.MgCoordinateXYZM_GetDimension(swigCPtr);
  }

  public override double GetX() {
    return MapGuideApiPINVOKE.MgCoordinateXYZM_GetX(swigCPtr);
  }

  public override double GetY() {
    return MapGuideApiPINVOKE.MgCoordinateXYZM_GetY(swigCPtr);
  }

  public override double GetZ() {
    return MapGuideApiPINVOKE.MgCoordinateXYZM_GetZ(swigCPtr);
  }

  public override double GetM() {
    return MapGuideApiPINVOKE.MgCoordinateXYZM_GetM(swigCPtr);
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
