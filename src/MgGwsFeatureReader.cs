/*
 * Adds nothing to MgFeatureReader except pointer handling. It keeps its own native pointer, hands
 * the converted pointer to the base reader, and deletes the native object on Dispose when it owns
 * it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGwsFeatureReader : MgFeatureReader {
  private IntPtr swigCPtr;

  public MgGwsFeatureReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGwsFeatureReaderToMgFeatureReader(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgGwsFeatureReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgGwsFeatureReader() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGwsFeatureReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Wrapper with no native object and no ownership, which only a derived class can build.
  /// </summary>
  protected MgGwsFeatureReader() : this(IntPtr.Zero, false) {
  }

}

}
