/*
 * Holds paper size, page units and four margins in a native object reached through an IntPtr
 * handle. Width and height have their own setters, but the margins can only be changed together
 * through SetMargins. Every getter and setter is a direct native call.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgPlotSpecification : MgSerializable {
  private IntPtr swigCPtr;
  
  public MgPlotSpecification(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPlotSpecificationToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Not public, so a usable instance needs the seven-argument constructor, which creates and owns
  /// the native object.
  /// </summary>
  protected MgPlotSpecification() : this(IntPtr.Zero, false) {
  }

  ~MgPlotSpecification() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPlotSpecification(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPlotSpecification obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// The arguments map in order to paper width, paper height, unit string, and margins left, top,
  /// right and bottom; none of them is checked before the native call.
  /// </summary>
  public MgPlotSpecification(float paperWidth, float paperHeight, string pageUnits, float left, float top, float right, float bottom) : this(MapGuideApiPINVOKE.new_MgPlotSpecification(paperWidth, paperHeight, pageUnits, left, top, right, bottom), true) {
  }

  public float GetPaperWidth() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetPaperWidth(swigCPtr);
  }

  public void SetPaperWidth(float width) {
    MapGuideApiPINVOKE.MgPlotSpecification_SetPaperWidth(swigCPtr, width);
  }

  public float GetPaperHeight() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetPaperHeight(swigCPtr);
  }

  public void SetPaperHeight(float height) {
    MapGuideApiPINVOKE.MgPlotSpecification_SetPaperHeight(swigCPtr, height);
  }

  public string GetPageSizeUnits() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPlotSpecification_GetPageSizeUnits(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    // The unit string is copied out before the native buffer is freed.
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetPageSizeUnits(string pageUnits) {
    MapGuideApiPINVOKE.MgPlotSpecification_SetPageSizeUnits(swigCPtr, pageUnits);
  }

  public float GetMarginLeft() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetMarginLeft(swigCPtr);
  }

  public float GetMarginTop() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetMarginTop(swigCPtr);
  }

  public float GetMarginRight() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetMarginRight(swigCPtr);
  }

  public float GetMarginBottom() {
    return MapGuideApiPINVOKE.MgPlotSpecification_GetMarginBottom(swigCPtr);
  }

  /// <summary>
  /// Argument order is left, top, right, bottom, matching the constructor and the four margin
  /// getters.
  /// </summary>
  public void SetMargins(float left, float top, float right, float bottom) {
    MapGuideApiPINVOKE.MgPlotSpecification_SetMargins(swigCPtr, left, top, right, bottom);
  }

}

}
