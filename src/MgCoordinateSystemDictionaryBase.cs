/*
 * Wraps a native dictionary and supplies the shared operations that dictionary wrappers such as
 * MgCoordinateSystemCategoryDictionary inherit. These cover file name and path, size, adding,
 * removing, modifying and fetching definitions by name, and enumeration. Definitions go in and
 * come out as MgGuardDisposable. Each call forwards through MapGuideApiPINVOKE using this class's
 * own stored pointer. Disposal deletes the native dictionary only when this wrapper owns it.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemDictionaryBase : MgGuardDisposable {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// Subclasses pass in a pointer already converted to this type, and this constructor converts it
  /// again for MgGuardDisposable.
  /// </summary>
  public MgCoordinateSystemDictionaryBase(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBaseToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemDictionaryBase() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemDictionaryBase() {
    Dispose();
  }

  public override void Dispose() {
    // Only an owned, non-zero pointer is deleted. Clearing the flag first keeps repeated Dispose
    // calls from deleting twice.
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemDictionaryBase(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemDictionaryBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgCoordinateSystemCatalog GetCatalog() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetCatalog(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCatalog) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual string GetDefaultFileName() {
    // Copies the UTF-16 result into a managed string, then frees the native buffer. The file name
    // and path getters do the same.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetDefaultFileName(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual string GetFileName() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetFileName(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetFileName(string sFileName) {
    MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_SetFileName(swigCPtr, sFileName);
  }

  public virtual string GetPath() {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetPath(swigCPtr);
    string ret = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual int GetSize() {
    return MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetSize(swigCPtr);
  }

  public virtual void Add(MgGuardDisposable pDefinition) {
    // Passes only the definition's native pointer, so a null definition reaches the native call as
    // IntPtr.Zero.
    MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_Add(swigCPtr, MgGuardDisposable.getCPtr(pDefinition));
  }

  public virtual void Remove(string sName) {
    MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_Remove(swigCPtr, sName);
  }

  public virtual void Modify(MgGuardDisposable pDefinition) {
    MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_Modify(swigCPtr, MgGuardDisposable.getCPtr(pDefinition));
  }

  public virtual MgGuardDisposable Get(string sName) {
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_Get(swigCPtr, sName);
    // Fetched definitions come back typed as MgGuardDisposable. createObject picks the wrapper
    // type from the native class id, so the object can be cast to its concrete definition type. It
    // is owned by the caller, or null for a zero pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgGuardDisposable) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual bool Has(string sName) {
    return MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_Has(swigCPtr, sName);
  }

  public virtual MgCoordinateSystemEnum GetEnum() {
    // The enumerator wrapper owns its native object, so the caller should dispose it after use.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemDictionaryBase_GetEnum(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemEnum) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
