/*
 * Carries a set of status fields held in a native object: names, description, user and server
 * details, size, start and end times, operation counts and error text. Each accessor calls
 * straight into the native layer. String getters copy a native UTF-16 buffer into a managed string
 * and then free that buffer. Date getters return new owned MgDateTime wrappers. The average
 * operation time can only be read here, with no setter.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgPackageStatusInformation : MgSerializable {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// There is no protected parameterless constructor; a new native object comes from the public one
  /// below, which takes ownership.
  /// </summary>
  public MgPackageStatusInformation(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPackageStatusInformationToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  

  ~MgPackageStatusInformation() {
    Dispose();
  }

  /// <summary>
  /// After the delete, GC.SuppressFinalize stops the finalizer from running Dispose again for this
  /// wrapper.
  /// </summary>
  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPackageStatusInformation(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPackageStatusInformation obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// Creates a native object owned by this wrapper; its fields start with whatever values the
  /// native constructor sets.
  /// </summary>
  public MgPackageStatusInformation() : this(MapGuideApiPINVOKE.new_MgPackageStatusInformation(), true) {
  }

  public string GetStatusMessage() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetStatusMessage(swigCPtr); 
    // The string must be copied before FreeCoTaskMem, because reading ptr after the free would
    // touch released memory. A zero ptr yields null, and the free then does nothing.
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// The status code has a setter, but the status message above does not.
  /// </summary>
  public string GetStatusCode() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetStatusCode(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetStatusCode(string statusCode) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetStatusCode(swigCPtr, statusCode);
  }

  public string GetApiName() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetApiName(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetApiName(string apiName) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetApiName(swigCPtr, apiName);
  }

  public string GetPackageName() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetPackageName(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetPackageName(string packageName) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetPackageName(swigCPtr, packageName);
  }

  public string GetPackageDescription() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetPackageDescription(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetPackageDescription(string packageDescription) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetPackageDescription(swigCPtr, packageDescription);
  }

  public MgDateTime GetPackageDate() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetPackageDate(swigCPtr);
    // A zero pointer from the native side is returned as null; otherwise the new wrapper owns the
    // pointer and frees it on Dispose.
    return (cPtr == IntPtr.Zero) ? null : (MgDateTime)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetPackageDate(MgDateTime packageDate) {
    // Passing null sends IntPtr.Zero to the native setter.
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetPackageDate(swigCPtr, MgDateTime.getCPtr(packageDate));
  }

  public long GetPackageSize() {
    return MapGuideApiPINVOKE.MgPackageStatusInformation_GetPackageSize(swigCPtr);
  }

  public void SetPackageSize(long packageSize) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetPackageSize(swigCPtr, packageSize);
  }

  public string GetUserName() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetUserName(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetUserName(string userName) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetUserName(swigCPtr, userName);
  }

  public string GetServerName() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetServerName(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetServerName(string serverName) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetServerName(swigCPtr, serverName);
  }

  public string GetServerAddress() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetServerAddress(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetServerAddress(string serverAddress) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetServerAddress(swigCPtr, serverAddress);
  }

  public MgDateTime GetStartTime() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetStartTime(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgDateTime)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetStartTime(MgDateTime startTime) {
    // Start and end times are stored separately, and nothing here checks that the end follows the
    // start.
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetStartTime(swigCPtr, MgDateTime.getCPtr(startTime));
  }

  public MgDateTime GetEndTime() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetEndTime(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgDateTime)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetEndTime(MgDateTime endTime) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetEndTime(swigCPtr, MgDateTime.getCPtr(endTime));
  }

  /// <summary>
  /// The failed and received counts have independent setters, and no check keeps failed at or below
  /// received.
  /// </summary>
  public int GetOperationsFailed() {
    return MapGuideApiPINVOKE.MgPackageStatusInformation_GetOperationsFailed(swigCPtr);
  }

  public void SetOperationsFailed(int opsFailed) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetOperationsFailed(swigCPtr, opsFailed);
  }

  public int GetOperationsReceived() {
    return MapGuideApiPINVOKE.MgPackageStatusInformation_GetOperationsReceived(swigCPtr);
  }

  public void SetOperationsReceived(int opsReceived) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetOperationsReceived(swigCPtr, opsReceived);
  }

  /// <summary>
  /// No setter exists, so this value is only ever read from the native object.
  /// </summary>
  public double GetAverageOperationTime() {
    return MapGuideApiPINVOKE.MgPackageStatusInformation_GetAverageOperationTime(swigCPtr);
  }

  public string GetErrorMessage() {
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetErrorMessage(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// The error message and stack trace are set independently of the status code.
  /// </summary>
  public void SetErrorMessage(string errorMessage) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetErrorMessage(swigCPtr, errorMessage);
  }

  public string GetStackTrace() {
    // Uses the same copy-then-free pattern as the other string getters.
    IntPtr ptr = MapGuideApiPINVOKE.MgPackageStatusInformation_GetStackTrace(swigCPtr); 
    string ret = Marshal.PtrToStringUni(ptr); 
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetStackTrace(string stackTrace) {
    MapGuideApiPINVOKE.MgPackageStatusInformation_SetStackTrace(swigCPtr, stackTrace);
  }

}

}
