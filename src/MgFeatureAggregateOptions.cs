/*
 * Extends the feature query options with distinct selection and a grouping filter, keeping every
 * setting in the native object rather than in managed fields.
 */
namespace OSGeo.MapGuide {
using System;

public class MgFeatureAggregateOptions : MgFeatureQueryOptions {
  private IntPtr swigCPtr;

  public MgFeatureAggregateOptions(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureAggregateOptionsToMgFeatureQueryOptions(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

	~MgFeatureAggregateOptions() {
		Dispose();
	}

	public override void Dispose() {
		// Deleting at this level first leaves the inherited ownership flag false by the time
		// MgFeatureQueryOptions.Dispose checks it, so that level skips its own delete.
		if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
			swigCMemOwn = false;
			MapGuideApiPINVOKE.delete_MgFeatureAggregateOptions(swigCPtr);
		}
		swigCPtr = IntPtr.Zero;
		GC.SuppressFinalize(this);
		base.Dispose();
	}

	internal static IntPtr getCPtr(MgFeatureAggregateOptions obj) {
	return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
	}

	public MgFeatureAggregateOptions() : this(MapGuideApiPINVOKE.new_MgFeatureAggregateOptions(), true) {
	}

	public void SelectDistinct(bool yes) {
	  MapGuideApiPINVOKE.MgFeatureAggregateOptions_SelectDistinct(swigCPtr, yes);
	}

	public void SetGroupingFilter(MgStringCollection groupByProperties, string groupFilter) {
	  // The group-by names and the group filter are set together in one call.
	  MapGuideApiPINVOKE.MgFeatureAggregateOptions_SetGroupingFilter(swigCPtr, MgStringCollection.getCPtr(groupByProperties), groupFilter);
	}

}

}
