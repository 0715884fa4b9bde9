/*
 * Wraps a native list of strings and bridges it to StringCollection. Item access, insertion and
 * removal are forwarded by index or value to native code. The implicit conversions copy every
 * element one way or the other, so the two collections do not share later changes.
 */
namespace OSGeo.MapGuide {
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

public class MgStringCollection : MgCollection {
  private IntPtr swigCPtr;
  
  public MgStringCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgStringCollectionToMgCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  ~MgStringCollection() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgStringCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgStringCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgStringCollection() : this(MapGuideApiPINVOKE.new_MgStringCollection(), true) {
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgStringCollection_GetCount(swigCPtr);
  }

  /// <summary>
  /// The string is copied before the native buffer is freed. The index is forwarded unchecked.
  /// </summary>
  public virtual string GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgStringCollection_GetItem(swigCPtr, index);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual void SetItem(int index, string value) {
    MapGuideApiPINVOKE.MgStringCollection_SetItem(swigCPtr, index, value);
  }

  public virtual void Add(string value) {
    MapGuideApiPINVOKE.MgStringCollection_Add(swigCPtr, value);
  }

  public virtual void Insert(int index, string value) {
    MapGuideApiPINVOKE.MgStringCollection_Insert(swigCPtr, index, value);
  }

  public override void Clear() {
    MapGuideApiPINVOKE.MgStringCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(string value) {
    return MapGuideApiPINVOKE.MgStringCollection_Remove(swigCPtr, value);
  }

  public override void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgStringCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(string value) {
    return MapGuideApiPINVOKE.MgStringCollection_Contains(swigCPtr, value);
  }

  public virtual int IndexOf(string value) {
    return MapGuideApiPINVOKE.MgStringCollection_IndexOf(swigCPtr, value);
  }

  public override MgByteReader ToXml() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgStringCollection_ToXml(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Creates an owning native collection and adds each item in enumeration order. A null collection
  /// throws NullReferenceException in the foreach.
  /// </summary>
  public MgStringCollection (StringCollection collection) : this(MapGuideApiPINVOKE.new_MgStringCollection(), true)
  {
    foreach(String item in collection)
    {
      this.Add(item);
    }
  }

  /// <summary>
  /// Lets a StringCollection be passed wherever an MgStringCollection is expected, such as
  /// MgSite.DeleteUsers. Each conversion builds a new native collection.
  /// </summary>
  public static implicit operator MgStringCollection (StringCollection collection)
  {
    return new MgStringCollection(collection);
  }

  /// <summary>
  /// Copies items 0 to GetCount()-1 through GetItem. For example, a native collection holding "a"
  /// and "b" gives a StringCollection with 2 entries in that order. GetCount is called again on
  /// every pass, and a null source throws NullReferenceException.
  /// </summary>
  public static implicit operator StringCollection (MgStringCollection collection)
  {
    StringCollection returnCollection = new StringCollection();

    for (int i = 0; i < collection.GetCount(); i++)
    {
      returnCollection.Add(collection.GetItem (i));
    }

    return returnCollection;
  }

}

}
