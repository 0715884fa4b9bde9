/*
 * Native collection of line strings, created empty and filled with Add.
 */
namespace OSGeo.MapGuide {
using System;

public class MgLineStringCollection : MgGuardDisposable {
  private IntPtr swigCPtr;

  public MgLineStringCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgLineStringCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgLineStringCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgLineStringCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgLineStringCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Allocates the native collection with ownership set to true. With the two-argument constructor,
  /// ownership is whatever the caller passes.
  /// </summary>
  public MgLineStringCollection() : this(MapGuideApiPINVOKE.new_MgLineStringCollection(), true) {
  }

  /// <summary>
  /// Passes the line string's pointer from getCPtr, so a null entry reaches native code as zero.
  /// </summary>
  public virtual void Add(MgLineString value) {
    MapGuideApiPINVOKE.MgLineStringCollection_Add(swigCPtr, MgLineString.getCPtr(value));
  }
}

}
