/*
 * Wraps a native envelope, a box given by lower-left and upper-right coordinates, which can be
 * built empty, from one or two coordinates, from four bounds or as a copy of another envelope.
 * Queries and edits go straight to native code. Methods that return objects wrap the native result
 * in a new owning wrapper picked by its runtime class id, and the properties are read-only
 * shortcuts to the getters.
 */
namespace OSGeo.MapGuide {
using System;

public class MgEnvelope : MgSerializable {
	private IntPtr swigCPtr;

	public MgEnvelope(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgEnvelopeToMgSerializable(cPtr), cMemoryOwn) {
		swigCPtr = cPtr;
	}

	~MgEnvelope() {
		Dispose();
	}

	public override void Dispose() {
		if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
			swigCMemOwn = false;
			MapGuideApiPINVOKE.delete_MgEnvelope(swigCPtr);
		}
		swigCPtr = IntPtr.Zero;
		GC.SuppressFinalize(this);
		base.Dispose();
	}

	internal static IntPtr getCPtr(MgEnvelope obj) {
	return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
	}

	/// <summary>
	/// This parameterless constructor is public and creates an owned native envelope rather than
	/// wrapping a zero pointer.
	/// </summary>
	public MgEnvelope() : this(MapGuideApiPINVOKE.new_MgEnvelope__SWIG_0(), true) {
	}

	public MgEnvelope(MgCoordinate coord) : this(MapGuideApiPINVOKE.new_MgEnvelope__SWIG_1(MgCoordinate.getCPtr(coord)), true) {
	}

	public MgEnvelope(MgCoordinate coord1, MgCoordinate coord2) : this(MapGuideApiPINVOKE.new_MgEnvelope__SWIG_2(MgCoordinate.getCPtr(coord1), MgCoordinate.getCPtr(coord2)), true) {
	}

	public MgEnvelope(double xMin, double yMin, double xMax, double yMax) : this(MapGuideApiPINVOKE.new_MgEnvelope__SWIG_3(xMin, yMin, xMax, yMax), true) {
	}

	public MgEnvelope(MgEnvelope envelope) : this(MapGuideApiPINVOKE.new_MgEnvelope__SWIG_4(MgEnvelope.getCPtr(envelope)), true) {
	}

	public MgCoordinate GetLowerLeftCoordinate() {
		IntPtr cPtr = MapGuideApiPINVOKE.MgEnvelope_GetLowerLeftCoordinate(swigCPtr);
		// createObject works from the class id of the returned pointer, so the wrapper can be a
		// subclass of MgCoordinate; a zero pointer gives null, and otherwise the caller gets a
		// wrapper that owns the result.
		return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);	}

	public MgCoordinate GetUpperRightCoordinate() {
		IntPtr cPtr = MapGuideApiPINVOKE.MgEnvelope_GetUpperRightCoordinate(swigCPtr);
		return (cPtr == IntPtr.Zero) ? null : (MgCoordinate)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);	}

	public double GetWidth() {
		return MapGuideApiPINVOKE.MgEnvelope_GetWidth(swigCPtr);
	}

	public double GetHeight() {
		return MapGuideApiPINVOKE.MgEnvelope_GetHeight(swigCPtr);
	}

	public double GetDepth() {
		return MapGuideApiPINVOKE.MgEnvelope_GetDepth(swigCPtr);
	}

	public bool IsNull() {
		return MapGuideApiPINVOKE.MgEnvelope_IsNull(swigCPtr);
	}

	public void MakeNull() {
	  MapGuideApiPINVOKE.MgEnvelope_MakeNull(swigCPtr);
	}

	/// <summary>
	/// Changes this envelope's native object in place; no new wrapper is created.
	/// </summary>
	public void ExpandToInclude(MgCoordinate coordinate) {
	  MapGuideApiPINVOKE.MgEnvelope_ExpandToInclude__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coordinate));
	}

	public void ExpandToInclude(MgEnvelope envelope) {
	  MapGuideApiPINVOKE.MgEnvelope_ExpandToInclude__SWIG_1(swigCPtr, MgEnvelope.getCPtr(envelope));
	}

	public bool Contains(MgCoordinate coordinate) {
		return MapGuideApiPINVOKE.MgEnvelope_Contains__SWIG_0(swigCPtr, MgCoordinate.getCPtr(coordinate));
	}

	public bool Contains(MgEnvelope envelope) {
		return MapGuideApiPINVOKE.MgEnvelope_Contains__SWIG_1(swigCPtr, MgEnvelope.getCPtr(envelope));
	}

	public bool Intersects(MgEnvelope envelope) {
		return MapGuideApiPINVOKE.MgEnvelope_Intersects(swigCPtr, MgEnvelope.getCPtr(envelope));
	}

	public MgEnvelope Transform(MgTransform transform) {
		IntPtr cPtr = MapGuideApiPINVOKE.MgEnvelope_Transform(swigCPtr, MgTransform.getCPtr(transform));
		// The result is a separate wrapper that owns the returned native object, or null for a
		// zero pointer.
		return (cPtr == IntPtr.Zero) ? null : (MgEnvelope)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);	}

	public MgCoordinate LowerLeftCoordinate {
		get {
			// Each read calls the getter, so every access yields a fresh owning wrapper rather
			// than a cached one.
			return GetLowerLeftCoordinate();
		}
	}

	public MgCoordinate UpperRightCoordinate {
		get {
			return GetUpperRightCoordinate();
		}
	}

	public double Width {
		get {
			return GetWidth();
		}
	}

	public double Height {
		get {
			return GetHeight();
		}
	}

	public double Depth {
		get {
			return GetDepth();
		}
	}
}

}
