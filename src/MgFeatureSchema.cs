/*
 * Wraps a native feature schema, which can be created from a name and a description and is then
 * owned by the wrapper.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureSchema : MgSerializable {
  private IntPtr swigCPtr;

  public MgFeatureSchema(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureSchemaToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgFeatureSchema() : this(IntPtr.Zero, false) {
  }

  ~MgFeatureSchema() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureSchema(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureSchema obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Passes both strings to the native constructor and sets ownership to true, so the schema is
  /// deleted when this wrapper is disposed or finalized.
  /// </summary>
  public MgFeatureSchema(string name, string description) : this(MapGuideApiPINVOKE.new_MgFeatureSchema(name, description), true) {
  }
}

}
