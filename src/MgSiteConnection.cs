/*
 * Wraps a native site connection that is built either empty or from a url string, then opened with
 * MgUserInformation. Once open, it hands out services and the site as new owning wrappers, and
 * Dispose deletes the native connection only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgSiteConnection : MgGuardDisposable {
  private IntPtr swigCPtr;
  
  public MgSiteConnection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSiteConnectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  ~MgSiteConnection() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSiteConnection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSiteConnection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgSiteConnection() : this(MapGuideApiPINVOKE.new_MgSiteConnection__SWIG_0(), true) {
  }

  public void Open(MgUserInformation userInformation) {
    MapGuideApiPINVOKE.MgSiteConnection_Open(swigCPtr, MgUserInformation.getCPtr(userInformation));
  }

  /// <summary>
  /// serviceType is forwarded as a raw int. The native class id selects the wrapper, which is cast
  /// to MgService, or null is returned when no object comes back.
  /// </summary>
  public MgService CreateService(int serviceType) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSiteConnection_CreateService(swigCPtr, serviceType);
    return (cPtr == IntPtr.Zero) ? null : (MgService)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgSite GetSite() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSiteConnection_GetSite(swigCPtr);
    // Each call makes a fresh MgSite wrapper that owns the returned pointer, so it is disposed
    // separately from this connection.
    return (cPtr == IntPtr.Zero) ? null : (MgSite)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgSiteConnection(string url) : this(MapGuideApiPINVOKE.new_MgSiteConnection__SWIG_1(url), true) {
  }

}

}
