/*
 * Base wrapper for native feature source parameters, extended in this document by
 * MgCreateSdfParams. It only manages the native pointer and its release: Dispose deletes the owned
 * object once, then runs base.Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureSourceParams : MgSerializable {
  internal new IntPtr swigCPtr;

  public MgFeatureSourceParams(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureSourceParamsToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFeatureSourceParams() : this(IntPtr.Zero, false) {
  }

~MgFeatureSourceParams() {
    Dispose();
}

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureSourceParams(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureSourceParams obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

}

}
