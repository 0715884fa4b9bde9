/*
 * Wraps a native site object through P/Invoke calls so managed code can manage sessions, users,
 * groups, roles and servers. The native pointer is kept in swigCPtr and passed as the first
 * argument of every call. The base class gets the same object converted by
 * MgSiteToMgGuardDisposable. Returned native objects are wrapped by createObject with ownership,
 * and returned strings are copied into managed strings before their native buffers are freed. Open
 * takes MgUserInformation and optionally an MgSiteInfo, and Dispose or the finalizer deletes the
 * native site only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgSite : MgGuardDisposable {
  /// <summary>
  /// Native site pointer. Dispose sets it to IntPtr.Zero, so any later call here hands a zero
  /// pointer to the native side.
  /// </summary>
  private IntPtr swigCPtr;
  
  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the object's
  /// lifetime stays with whoever created it.
  /// </summary>
  public MgSite(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSiteToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MgSite() {
    Dispose();
  }
  
  public override void Dispose() {
    // Ownership is cleared before the delete so this wrapper never deletes the same native object
    // twice. A non-owning wrapper only drops its pointer.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSite(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // The native object is already released, so finalization is turned off before the base class
    // runs its own disposal.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Lets other wrappers pass an MgSite to native calls. A null reference becomes IntPtr.Zero
  /// instead of throwing.
  /// </summary>
  internal static IntPtr getCPtr(MgSite obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// A zero native result yields null. Otherwise createObject is given the native class id, and the
  /// result is cast to MgByteReader with ownership, so disposing the reader frees that native
  /// object.
  /// </summary>
  public MgByteReader EnumerateUsers(string group) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateUsers__SWIG_0(swigCPtr, group);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgByteReader EnumerateGroups() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateGroups__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// PtrToStringUni copies the UTF-16 native string and only then does FreeCoTaskMem release the
  /// buffer. Reversing the two would read freed memory. A zero pointer gives null.
  /// </summary>
  public string CreateSession() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_CreateSession(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public void DestroySession(string session) {
    MapGuideApiPINVOKE.MgSite_DestroySession(swigCPtr, session);
  }

  public string GetCurrentSession() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_GetCurrentSession(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public string GetUserForSession() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_GetUserForSession(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  /// <summary>
  /// Each EnumerateGroups overload maps to its own native entry point (__SWIG_0, __SWIG_1,
  /// __SWIG_2), picked by C# overload resolution from the argument count.
  /// </summary>
  public MgByteReader EnumerateGroups(string user) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateGroups__SWIG_1(swigCPtr, user);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgStringCollection EnumerateRoles(string user) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateRoles__SWIG_0(swigCPtr, user);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Creates a new native site that this wrapper owns, so Dispose deletes it.
  /// </summary>
  public MgSite() : this(MapGuideApiPINVOKE.new_MgSite(), true) {
  }

  public void Open(MgUserInformation userInformation) {
    MapGuideApiPINVOKE.MgSite_Open__SWIG_0(swigCPtr, MgUserInformation.getCPtr(userInformation));
  }

  /// <summary>
  /// A null siteInfo becomes IntPtr.Zero through MgSiteInfo.getCPtr and is forwarded unchanged to
  /// the native open call.
  /// </summary>
  public void Open(MgUserInformation userInformation, MgSiteInfo siteInfo) {
    MapGuideApiPINVOKE.MgSite_Open__SWIG_1(swigCPtr, MgUserInformation.getCPtr(userInformation), MgSiteInfo.getCPtr(siteInfo));
  }

  public void Close() {
    MapGuideApiPINVOKE.MgSite_Close(swigCPtr);
  }

  public bool HasWarning() {
    return MapGuideApiPINVOKE.MgSite_HasWarning(swigCPtr);
  }

  /// <summary>
  /// Returns null when the native side gives no object. Otherwise the new MgWarnings wrapper owns
  /// what it wraps.
  /// </summary>
  public MgWarnings GetWarning() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_GetWarning(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgWarnings)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// The group and role filters and includeGroups are all forwarded without checks.
  /// </summary>
  public MgByteReader EnumerateUsers(string group, string role, bool includeGroups) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateUsers__SWIG_1(swigCPtr, group, role, includeGroups);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void AddUser(string userID, string userName, string password, string description) {
    MapGuideApiPINVOKE.MgSite_AddUser(swigCPtr, userID, userName, password, description);
  }

  public void UpdateUser(string userID, string newUserID, string newUserName, string newPassword, string newDescription) {
    MapGuideApiPINVOKE.MgSite_UpdateUser(swigCPtr, userID, newUserID, newUserName, newPassword, newDescription);
  }

  /// <summary>
  /// The collection crosses as a native pointer. Because of the implicit conversion in
  /// MgStringCollection, a StringCollection argument is first copied into a new owning native
  /// collection.
  /// </summary>
  public void DeleteUsers(MgStringCollection users) {
    MapGuideApiPINVOKE.MgSite_DeleteUsers(swigCPtr, MgStringCollection.getCPtr(users));
  }

  /// <summary>
  /// Roles come first and users second. Both parameters have the same type, so swapping them still
  /// compiles and the order must be watched.
  /// </summary>
  public void GrantRoleMembershipsToUsers(MgStringCollection roles, MgStringCollection users) {
    MapGuideApiPINVOKE.MgSite_GrantRoleMembershipsToUsers(swigCPtr, MgStringCollection.getCPtr(roles), MgStringCollection.getCPtr(users));
  }

  public void RevokeRoleMembershipsFromUsers(MgStringCollection roles, MgStringCollection users) {
    MapGuideApiPINVOKE.MgSite_RevokeRoleMembershipsFromUsers(swigCPtr, MgStringCollection.getCPtr(roles), MgStringCollection.getCPtr(users));
  }

  public void GrantGroupMembershipsToUsers(MgStringCollection groups, MgStringCollection users) {
    MapGuideApiPINVOKE.MgSite_GrantGroupMembershipsToUsers(swigCPtr, MgStringCollection.getCPtr(groups), MgStringCollection.getCPtr(users));
  }

  public void RevokeGroupMembershipsFromUsers(MgStringCollection groups, MgStringCollection users) {
    MapGuideApiPINVOKE.MgSite_RevokeGroupMembershipsFromUsers(swigCPtr, MgStringCollection.getCPtr(groups), MgStringCollection.getCPtr(users));
  }

  public MgByteReader EnumerateGroups(string user, string role) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateGroups__SWIG_2(swigCPtr, user, role);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void AddGroup(string group, string description) {
    MapGuideApiPINVOKE.MgSite_AddGroup(swigCPtr, group, description);
  }

  public void UpdateGroup(string group, string newGroup, string newDescription) {
    MapGuideApiPINVOKE.MgSite_UpdateGroup(swigCPtr, group, newGroup, newDescription);
  }

  /// <summary>
  /// Same pattern as DeleteUsers: group names go to native code as one MgStringCollection pointer.
  /// </summary>
  public void DeleteGroups(MgStringCollection groups) {
    MapGuideApiPINVOKE.MgSite_DeleteGroups(swigCPtr, MgStringCollection.getCPtr(groups));
  }

  public void GrantRoleMembershipsToGroups(MgStringCollection roles, MgStringCollection groups) {
    MapGuideApiPINVOKE.MgSite_GrantRoleMembershipsToGroups(swigCPtr, MgStringCollection.getCPtr(roles), MgStringCollection.getCPtr(groups));
  }

  public void RevokeRoleMembershipsFromGroups(MgStringCollection roles, MgStringCollection groups) {
    MapGuideApiPINVOKE.MgSite_RevokeRoleMembershipsFromGroups(swigCPtr, MgStringCollection.getCPtr(roles), MgStringCollection.getCPtr(groups));
  }

  public MgStringCollection EnumerateRoles(string user, string group) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateRoles__SWIG_1(swigCPtr, user, group);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgByteReader EnumerateServers() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_EnumerateServers(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void AddServer(string name, string description, string address) {
    MapGuideApiPINVOKE.MgSite_AddServer(swigCPtr, name, description, address);
  }

  public void UpdateServer(string oldName, string newName, string newDescription, string newAddress) {
    MapGuideApiPINVOKE.MgSite_UpdateServer(swigCPtr, oldName, newName, newDescription, newAddress);
  }

  public void RemoveServer(string name) {
    MapGuideApiPINVOKE.MgSite_RemoveServer(swigCPtr, name);
  }

  /// <summary>
  /// No range check is done in managed code, so the index is forwarded as is. A zero result becomes
  /// null, and otherwise the MgSiteInfo wrapper owns the native object.
  /// </summary>
  public MgSiteInfo GetSiteServerInfo(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_GetSiteServerInfo(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgSiteInfo)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public int GetSiteServerCount() {
    return MapGuideApiPINVOKE.MgSite_GetSiteServerCount(swigCPtr);
  }

  /// <summary>
  /// Uses the same copy-then-free pattern as CreateSession.
  /// </summary>
  public string GetCurrentSiteAddress() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgSite_GetCurrentSiteAddress(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

}

}
