/*
 * Wraps a native catalog object so managed code can reach its dictionaries and helpers. Each
 * method passes the stored native pointer and its arguments through MapGuideApiPINVOKE, then
 * converts the result. A string result arrives as a native buffer that is copied into a managed
 * string and then freed. An object result is wrapped by createObject with ownership handed to the
 * caller, or becomes null when the native call returns a zero pointer. Dispose, whether called
 * directly or by the finalizer, deletes the native object only when this wrapper owns it, then
 * runs the MgGuardDisposable base disposal.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemCatalog : MgGuardDisposable {
  /// <summary>
  /// Raw native pointer used by every call in this class. The base constructor gets a separately
  /// converted pointer to the same native object. This field is zero after Dispose.
  /// </summary>
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The pointer is converted before the base constructor sees it, so the base works with its own
  /// view of the same native object. cMemoryOwn decides whether Dispose deletes that object.
  /// </summary>
  public MgCoordinateSystemCatalog(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemCatalogToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Builds a wrapper with a zero pointer and no ownership, so Dispose on it makes no native delete
  /// call.
  /// </summary>
  protected MgCoordinateSystemCatalog() : this(global::System.IntPtr.Zero, false) {
  }

  /// <summary>
  /// Runs the same Dispose, so an owning wrapper that was never disposed still frees its native
  /// object when it is collected.
  /// </summary>
  ~MgCoordinateSystemCatalog() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only when a pointer exists and this wrapper owns it. The flag is cleared before the
    // delete, so a repeated Dispose call finds swigCMemOwn false and skips it.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemCatalog(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    // Finalization is no longer needed once disposal has run. base.Dispose then runs with
    // swigCMemOwn already false.
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Supplies the native pointer when an object is passed as an argument. A null object becomes
  /// IntPtr.Zero instead of throwing.
  /// </summary>
  internal static global::System.IntPtr getCPtr(MgCoordinateSystemCatalog obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public virtual void SetDefaultDictionaryDirAndFileNames() {
    MapGuideApiPINVOKE.MgCoordinateSystemCatalog_SetDefaultDictionaryDirAndFileNames(swigCPtr);
  }

  public virtual string GetDefaultDictionaryDir() {
    // The returned UTF-16 buffer is copied into a managed string before FreeCoTaskMem releases it,
    // so the string stays valid after this method returns.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetDefaultDictionaryDir(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetDictionaryDir(string sDirPath) {
    MapGuideApiPINVOKE.MgCoordinateSystemCatalog_SetDictionaryDir(swigCPtr, sDirPath);
  }

  public virtual string GetDictionaryDir() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetDictionaryDir(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetProtectionMode(short nMode) {
    MapGuideApiPINVOKE.MgCoordinateSystemCatalog_SetProtectionMode(swigCPtr, nMode);
  }

  public virtual short GetProtectionMode() {
    return MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetProtectionMode(swigCPtr);
  }

  public virtual MgCoordinateSystemCategoryDictionary GetCategoryDictionary() {
    // A zero pointer gives null. Otherwise createObject picks the wrapper type from the native
    // class id, and the wrapper owns the object (true), so the caller should dispose it. The other
    // object getters below follow the same pattern.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetCategoryDictionary(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCategoryDictionary) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemDictionary GetCoordinateSystemDictionary() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetCoordinateSystemDictionary(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemDictionary) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemDatumDictionary GetDatumDictionary() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetDatumDictionary(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemDatumDictionary) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemEllipsoidDictionary GetEllipsoidDictionary() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetEllipsoidDictionary(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemEllipsoidDictionary) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgDisposableCollection GetGeodeticTransformations(MgCoordinateSystemDatum pSource, MgCoordinateSystemDatum pTarget) {
    // A null datum reaches the native call as IntPtr.Zero through getCPtr. The returned collection
    // is owned by the caller.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetGeodeticTransformations(swigCPtr, MgCoordinateSystemDatum.getCPtr(pSource), MgCoordinateSystemDatum.getCPtr(pTarget));
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgDisposableCollection) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemMathComparator GetMathComparator() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetMathComparator(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemMathComparator) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemFormatConverter GetFormatConverter() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetFormatConverter(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemFormatConverter) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemProjectionInformation GetProjectionInformation() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetProjectionInformation(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemProjectionInformation) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemUnitInformation GetUnitInformation() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetUnitInformation(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemUnitInformation) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemDictionaryUtility GetDictionaryUtility() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCatalog_GetDictionaryUtility(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemDictionaryUtility) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual bool AreDictionaryFilesWritable() {
    return MapGuideApiPINVOKE.MgCoordinateSystemCatalog_AreDictionaryFilesWritable(swigCPtr);
  }

}

}
