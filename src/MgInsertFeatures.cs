/*
 * Wraps a native insert command built from a feature class name and either one property collection
 * or a batch of them. The command type, property values and class name are exposed through getters
 * and matching read-only properties, each forwarding swigCPtr to native code. Dispose deletes the
 * native command when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgInsertFeatures : MgFeatureCommand {
  private IntPtr swigCPtr;
  
  public MgInsertFeatures(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgInsertFeaturesToMgFeatureCommand(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgInsertFeatures() : this(IntPtr.Zero, false) {
  }

  ~MgInsertFeatures() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgInsertFeatures(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgInsertFeatures obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Single-row form. A null propertyValues is passed as IntPtr.Zero, and this wrapper owns the new
  /// native command.
  /// </summary>
  public MgInsertFeatures(string className, MgPropertyCollection propertyValues) : this(MapGuideApiPINVOKE.new_MgInsertFeatures__SWIG_0(className, MgPropertyCollection.getCPtr(propertyValues)), true) {
  }

  /// <summary>
  /// Batch form, which passes the MgBatchPropertyCollection pointer to the second native
  /// constructor.
  /// </summary>
  public MgInsertFeatures(string className, MgBatchPropertyCollection propertyValueCollection) : this(MapGuideApiPINVOKE.new_MgInsertFeatures__SWIG_1(className, MgBatchPropertyCollection.getCPtr(propertyValueCollection)), true) {
  }

  public override int GetCommandType() {
    return MapGuideApiPINVOKE.MgInsertFeatures_GetCommandType(swigCPtr);
  }

  public MgPropertyCollection GetPropertyValues() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgInsertFeatures_GetPropertyValues(swigCPtr);
    // Returns null when native code returns zero. Otherwise the returned wrapper owns the
    // reference.
    return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public string GetFeatureClassName() {
    IntPtr ptr = MapGuideApiPINVOKE.MgInsertFeatures_GetFeatureClassName(swigCPtr);
	// The UTF-16 text is copied before the next line frees its buffer.
	string ret = Marshal.PtrToStringUni(ptr);
	Marshal.FreeCoTaskMem(ptr);
	return ret;
  }

  public int CommandType {
    get {
      return GetCommandType();
    } 
  }

  public MgPropertyCollection PropertyValues {
    get {
      return GetPropertyValues();
    } 
  }

  public string FeatureClassName {
    get {
      return GetFeatureClassName();
    } 
  }

}

}
