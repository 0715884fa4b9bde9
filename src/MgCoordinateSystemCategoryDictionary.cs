/*
 * Wraps a native category dictionary and adds category-specific calls to the generic dictionary
 * operations of MgCoordinateSystemDictionaryBase. Like the other wrappers, it keeps its own native
 * pointer for its calls and passes a converted one to the base. New and fetched categories come
 * back as owning wrappers, or null for a zero pointer.
 */
namespace OSGeo.MapGuide {

public class MgCoordinateSystemCategoryDictionary : MgCoordinateSystemDictionaryBase {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The pointer converted to MgCoordinateSystemDictionaryBase goes to the base, whose methods then
  /// act on the same native dictionary.
  /// </summary>
  public MgCoordinateSystemCategoryDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCoordinateSystemCategoryDictionaryToMgCoordinateSystemDictionaryBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgCoordinateSystemCategoryDictionary() : this(global::System.IntPtr.Zero, false) {
  }

  ~MgCoordinateSystemCategoryDictionary() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCoordinateSystemCategoryDictionary(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static global::System.IntPtr getCPtr(MgCoordinateSystemCategoryDictionary obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgCoordinateSystemCategory NewCategory() {
    // The new category is an owning wrapper. It is not added by this call; only the native side
    // decides what NewCategory does with the dictionary.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategoryDictionary_NewCategory(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCategory) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void Rename(string sOldName, string sNewName) {
    MapGuideApiPINVOKE.MgCoordinateSystemCategoryDictionary_Rename(swigCPtr, sOldName, sNewName);
  }

  public virtual MgCoordinateSystemCategory GetCategory(string sName) {
    // A zero native result gives null rather than a wrapper.
    global::System.IntPtr cPtr = MapGuideApiPINVOKE.MgCoordinateSystemCategoryDictionary_GetCategory(swigCPtr, sName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgCoordinateSystemCategory) MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
