/*
 * Wraps a native feature reader under MgReader and adds nothing beyond pointer conversion and
 * disposal.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureReader : MgReader {
  private IntPtr swigCPtr;

  public MgFeatureReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureReaderToMgReader(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Yields a wrapper with no native object and no ownership, which Dispose handles by only
  /// clearing pointers.
  /// </summary>
  protected MgFeatureReader() : this(IntPtr.Zero, false) {
  }

  ~MgFeatureReader() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
