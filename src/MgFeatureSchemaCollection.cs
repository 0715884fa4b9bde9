/*
 * Typed MgCollection for feature schemas. Count, clear, removal and XML export come from
 * MgCollection through the converted pointer given to its constructor.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureSchemaCollection : MgCollection {
  private IntPtr swigCPtr;

  public MgFeatureSchemaCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureSchemaCollectionToMgCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFeatureSchemaCollection() : this(IntPtr.Zero, false) {
  }

  ~MgFeatureSchemaCollection() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this type's own native delete and clears the flag first, so MgCollection's
  /// Dispose does not free the object a second time.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureSchemaCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureSchemaCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}

}
