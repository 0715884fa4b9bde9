/*
 * Wraps a native category object, which holds a name and a set of coordinate system names. Each
 * method forwards the stored pointer through MapGuideApiPINVOKE. Strings are copied out of freed
 * native buffers, and object results are owning wrappers or null. Disposal follows the usual
 * owned-pointer rule: delete only when owned, clear the flag first, then run the base disposal.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemCategory : MgGuardDisposable {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// Keeps the raw pointer for this class's calls and hands the base a pointer converted to
  /// MgGuardDisposable.
  /// </summary>
  public MgCoordinateSystemCategory(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemCategoryToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemCategory() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemCategory() {
    Dispose();
  }

  public override void Dispose() {
    // Skips the delete for an unowned or already-disposed wrapper. Because the flag is cleared
    // first, calling Dispose twice cannot delete twice.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemCategory(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemCategory obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public virtual string GetName() {
    // Copies the UTF-16 result into a managed string, then frees the native buffer.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategory_GetName(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetName(string sName) {
    MapGuideApiPINVOKE.MgCoordinateSystemCategory_SetName(swigCPtr, sName);
  }

  public virtual bool IsLegalName(string sName) {
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_IsLegalName(swigCPtr, sName);
  }

  public virtual bool IsValid() {
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_IsValid(swigCPtr);
  }

  public virtual bool IsUsable(MgCoordinateSystemCatalog pCatalog) {
    // A null catalog is passed as IntPtr.Zero through getCPtr.
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_IsUsable(swigCPtr, MgCoordinateSystemCatalog.getCPtr(pCatalog));
  }

  public virtual bool IsSameAs(MgGuardDisposable pDef) {
    // Accepts any MgGuardDisposable and passes only its native pointer. A null argument becomes
    // IntPtr.Zero.
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_IsSameAs(swigCPtr, MgGuardDisposable.getCPtr(pDef));
  }

  public virtual MgCoordinateSystemCategory CreateClone() {
    // The clone comes back as a new owning wrapper, separate from this one, so each must be
    // disposed on its own.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategory_CreateClone(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCategory) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual int GetSize() {
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_GetSize(swigCPtr);
  }

  public virtual MgCoordinateSystemEnum GetEnum() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategory_GetEnum(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemEnum) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void AddCoordinateSystem(string sName) {
    MapGuideApiPINVOKE.MgCoordinateSystemCategory_AddCoordinateSystem(swigCPtr, sName);
  }

  public virtual void RemoveCoordinateSystem(string sName) {
    MapGuideApiPINVOKE.MgCoordinateSystemCategory_RemoveCoordinateSystem(swigCPtr, sName);
  }

  public virtual bool HasCoordinateSystem(string sName) {
    return MapGuideApiPINVOKE.MgCoordinateSystemCategory_HasCoordinateSystem(swigCPtr, sName);
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCoordinateSystemCategory_Clear(swigCPtr);
  }

  public virtual MgStringCollection GetCoordinateSystems() {
    // The returned name collection is owned by the caller. A zero native result gives null.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategory_GetCoordinateSystems(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgStringCollection) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgCoordinateSystemCatalog GetCatalog() {
    // The catalog wrapper is created with ownership true, so disposing it is the caller's job.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategory_GetCatalog(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCatalog) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
