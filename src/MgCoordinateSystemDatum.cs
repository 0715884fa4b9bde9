/*
 * Wraps a native datum definition. It offers paired get, set and legality-check calls for text
 * fields such as code, description, group, source, location and country or state, plus flags, the
 * linked ellipsoid, cloning, transformation lookup and raw serialization. Each call passes the
 * stored native pointer through MapGuideApiPINVOKE. String results are copied from native buffers
 * that are then freed. Object results are owning wrappers or null. The serialization calls, by
 * contrast, wrap their returned pointers without ownership. Dispose deletes the native datum only
 * when this wrapper owns it.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemDatum : MgGuardDisposable {
  /// <summary>
  /// Raw pointer for this class's native calls. It is also what getCPtr hands out when a datum is
  /// passed as an argument elsewhere.
  /// </summary>
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to MgGuardDisposable. cMemoryOwn controls whether
  /// Dispose deletes the native datum.
  /// </summary>
  public MgCoordinateSystemDatum(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemDatumToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// A zero, unowned wrapper, so Dispose on it never reaches the native delete.
  /// </summary>
  protected MgCoordinateSystemDatum() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemDatum() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes only an owned, non-zero pointer. Clearing swigCMemOwn first keeps a second Dispose
    // from deleting again.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemDatum(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemDatum obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public virtual string GetCode() {
    // Copies the UTF-16 result before FreeCoTaskMem releases the native buffer. The other string
    // getters in this class do the same.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetCode(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetCode(string sCode) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetCode(swigCPtr, sCode);
  }

  /// <summary>
  /// Only forwards the code to the native check; it does not set the code. SetCode is a separate
  /// call.
  /// </summary>
  public virtual bool IsLegalCode(string sCode) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalCode(swigCPtr, sCode);
  }

  public virtual bool IsValid() {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsValid(swigCPtr);
  }

  public virtual bool IsUsable(MgCoordinateSystemCatalog pCatalog) {
    // A null catalog is sent as IntPtr.Zero through getCPtr.
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsUsable(swigCPtr, MgCoordinateSystemCatalog.getCPtr(pCatalog));
  }

  public virtual bool IsSameAs(MgGuardDisposable pDef) {
    // Takes any MgGuardDisposable and passes only its native pointer. A null argument becomes
    // IntPtr.Zero.
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsSameAs(swigCPtr, MgGuardDisposable.getCPtr(pDef));
  }

  public virtual string GetDescription() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetDescription(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetDescription(string sDesc) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetDescription(swigCPtr, sDesc);
  }

  public virtual bool IsLegalDescription(string sDesc) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalDescription(swigCPtr, sDesc);
  }

  public virtual string GetGroup() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetGroup(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetGroup(string sGroup) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetGroup(swigCPtr, sGroup);
  }

  public virtual bool IsLegalGroup(string sGroup) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalGroup(swigCPtr, sGroup);
  }

  public virtual string GetSource() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetSource(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetSource(string sSource) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetSource(swigCPtr, sSource);
  }

  public virtual bool IsLegalSource(string sSource) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalSource(swigCPtr, sSource);
  }

  public virtual bool IsProtected() {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsProtected(swigCPtr);
  }

  public virtual short GetAge() {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetAge(swigCPtr);
  }

  public virtual void SetProtectMode(bool bIsProtected) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetProtectMode(swigCPtr, bIsProtected);
  }

  public virtual bool IsEncrypted() {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsEncrypted(swigCPtr);
  }

  public virtual void SetEncryptMode(bool bIsEncrypted) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetEncryptMode(swigCPtr, bIsEncrypted);
  }

  public virtual string GetLocation() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetLocation(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetLocation(string sLoc) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetLocation(swigCPtr, sLoc);
  }

  public virtual bool IsLegalLocation(string sLoc) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalLocation(swigCPtr, sLoc);
  }

  public virtual string GetCountryOrState() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetCountryOrState(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetCountryOrState(string sCountryOrState) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetCountryOrState(swigCPtr, sCountryOrState);
  }

  public virtual bool IsLegalCountryOrState(string sCountryOrState) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_IsLegalCountryOrState(swigCPtr, sCountryOrState);
  }

  public virtual string GetEllipsoid() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetEllipsoid(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetEllipsoid(string sEllipsoid) {
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetEllipsoid(swigCPtr, sEllipsoid);
  }

  public virtual MgCoordinateSystemEllipsoid GetEllipsoidDefinition() {
    // Returns an owning wrapper around the ellipsoid object, or null when the native call returns
    // a zero pointer.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetEllipsoidDefinition(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemEllipsoid) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetEllipsoidDefinition(MgCoordinateSystemEllipsoid pDef) {
    // Passes only the ellipsoid's native pointer. The wrapper passed in keeps its own ownership
    // flag.
    MapGuideApiPINVOKE.MgCoordinateSystemDatum_SetEllipsoidDefinition(swigCPtr, MgCoordinateSystemEllipsoid.getCPtr(pDef));
  }

  public virtual MgCoordinateSystemDatum CreateClone() {
    // The clone is a separate owning wrapper that must be disposed apart from this datum.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_CreateClone(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemDatum) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgDisposableCollection GetGeodeticTransformations(MgCoordinateSystemDatum pTarget) {
    // This datum is the source and pTarget the target. A null target is passed as IntPtr.Zero, and
    // the resulting collection belongs to the caller.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetGeodeticTransformations(swigCPtr, MgCoordinateSystemDatum.getCPtr(pTarget));
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgDisposableCollection) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemCatalog GetCatalog() {
    // The returned catalog wrapper owns its pointer (true), so the caller should dispose it.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetCatalog(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCatalog) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual SWIGTYPE_p_UINT8 SerializeFrom(SWIGTYPE_p_UINT8 pStream) {
    // The returned pointer is wrapped with ownership false, so disposing or collecting that
    // wrapper never frees the memory it points to.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_SerializeFrom(swigCPtr, SWIGTYPE_p_UINT8.getCPtr(pStream));
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_UINT8(cPtr, false);
  }

  public virtual SWIGTYPE_p_UINT8 SerializeTo(SWIGTYPE_p_UINT8 pStream) {
    // The result is wrapped without ownership, as in SerializeFrom. A zero pointer gives null.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDatum_SerializeTo(swigCPtr, SWIGTYPE_p_UINT8.getCPtr(pStream));
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_UINT8(cPtr, false);
  }

  public virtual int GetSizeSerialized() {
    // The value comes straight from the native call with no managed-side adjustment.
    return MapGuideApiPINVOKE.MgCoordinateSystemDatum_GetSizeSerialized(swigCPtr);
  }

}

}
