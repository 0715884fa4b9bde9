/*
 * Collects feature query settings in a native object: properties to fetch, computed properties
 * given by an alias and an expression, attribute and spatial filters, and ordering. Each method
 * passes this wrapper's pointer to native code, so the managed object holds no state besides that
 * pointer. The remove methods take the same name or alias strings as the add methods.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureQueryOptions : MgSerializable {
  private IntPtr swigCPtr;

  /// <summary>
  /// MgFeatureAggregateOptions reaches this constructor with its pointer already converted to this
  /// class's form.
  /// </summary>
  public MgFeatureQueryOptions(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureQueryOptionsToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

	~MgFeatureQueryOptions() {
		Dispose();
	}

	public override void Dispose() {
		if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
			swigCMemOwn = false;
			MapGuideApiPINVOKE.delete_MgFeatureQueryOptions(swigCPtr);
		}
		swigCPtr = IntPtr.Zero;
		GC.SuppressFinalize(this);
		base.Dispose();
	}

	internal static IntPtr getCPtr(MgFeatureQueryOptions obj) {
	return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
	}

	public MgFeatureQueryOptions() : this(MapGuideApiPINVOKE.new_MgFeatureQueryOptions(), true) {
	}

	public int AddFeatureProperty(string propertyName) {
	  // The int result comes straight from native code and is returned unchanged.
	  return MapGuideApiPINVOKE.MgFeatureQueryOptions_AddFeatureProperty(swigCPtr, propertyName);
	}

	public int AddComputedProperty(string aliasName, string expression) {
	  return MapGuideApiPINVOKE.MgFeatureQueryOptions_AddComputedProperty(swigCPtr, aliasName, expression);
	}

	public void SetFilter(string filterText) {
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_SetFilter(swigCPtr, filterText);
	}

	public void SetBinaryOperator(bool andOr) {
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_SetBinaryOperator(swigCPtr, andOr);
	}

	public void SetSpatialFilter(string geometryProperty, MgGeometry geometry, int spatialOperation) {
	  // The geometry goes across as its raw native pointer and the operation as a plain int, with
	  // no check on the managed side.
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_SetSpatialFilter(swigCPtr, geometryProperty, MgGeometry.getCPtr(geometry), spatialOperation);
	}

	public void SetOrderingFilter(MgStringCollection orderByProperties, int orderOption) {
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_SetOrderingFilter(swigCPtr, MgStringCollection.getCPtr(orderByProperties), orderOption);
	}

	public void RemoveFeatureProperty(string propertyName) {
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_RemoveFeatureProperty(swigCPtr, propertyName);
	}

	public void RemoveComputedProperty(string aliasName) {
	  MapGuideApiPINVOKE.MgFeatureQueryOptions_RemoveComputedProperty(swigCPtr, aliasName);
	}
}

}
