/*
 * Wraps a native record for one site server. It is created empty or from a target and three port
 * numbers, and read back through GetTarget and GetPort. Its status is held natively and can be
 * read and changed with GetStatus and SetStatus.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgSiteInfo : MgSerializable {
  private IntPtr swigCPtr;
  
  public MgSiteInfo(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSiteInfoToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  ~MgSiteInfo() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSiteInfo(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSiteInfo obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgSiteInfo() : this(MapGuideApiPINVOKE.new_MgSiteInfo__SWIG_0(), true) {
  }

  /// <summary>
  /// The three ports are passed in the order site, client, admin. GetPort later forwards its type
  /// code without any managed check.
  /// </summary>
  public MgSiteInfo(string target, int sitePort, int clientPort, int adminPort) : this(MapGuideApiPINVOKE.new_MgSiteInfo__SWIG_1(target, sitePort, clientPort, adminPort), true) {
  }

  public string GetTarget() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSiteInfo_GetTarget(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public int GetPort(int type) {
    return MapGuideApiPINVOKE.MgSiteInfo_GetPort(swigCPtr, type);
  }

  public int GetStatus() {
    return MapGuideApiPINVOKE.MgSiteInfo_GetStatus(swigCPtr);
  }

  public void SetStatus(int status) {
    MapGuideApiPINVOKE.MgSiteInfo_SetStatus(swigCPtr, status);
  }

}

}
