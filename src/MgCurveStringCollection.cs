/*
 * Lets managed code treat a native list of curve strings as an IList<MgCurveString>. Nothing is
 * cached in managed memory: reads, writes and searches each go straight to a MapGuideApiPINVOKE
 * function with swigCPtr. Elements travel one way as native pointers and come back the other way
 * as createObject wrappers. The indexer and Count reuse GetItem, SetItem and GetCount, and the
 * nested enumerator steps through indexes.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveStringCollection : MgGuardDisposable, System.Collections.Generic.IList<MgCurveString>, System.Collections.Generic.ICollection<MgCurveString>, System.Collections.Generic.IEnumerable<MgCurveString>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;

  public MgCurveStringCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveStringCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgCurveStringCollection() {
    Dispose();
  }

  public override void Dispose() {
    // Frees the native list only if this wrapper holds and owns it, turning ownership off first so
    // the delete cannot repeat.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveStringCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveStringCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurveStringCollection_GetCount(swigCPtr);
  }

  public virtual MgCurveString GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveStringCollection_GetItem(swigCPtr, index);
    // A zero pointer gives null. Any other result is wrapped according to its class id and cast to
    // MgCurveString, which throws InvalidCastException if the wrapper is of another type.
    return (cPtr == IntPtr.Zero) ? null : (MgCurveString)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgCurveString value) {
    MapGuideApiPINVOKE.MgCurveStringCollection_SetItem(swigCPtr, index, MgCurveString.getCPtr(value));
  }

  public virtual void Add(MgCurveString value) {
    // Only the native pointer of value is passed; a null value goes in as IntPtr.Zero.
    MapGuideApiPINVOKE.MgCurveStringCollection_Add(swigCPtr, MgCurveString.getCPtr(value));
  }

  public virtual void Insert(int index, MgCurveString value) {
    MapGuideApiPINVOKE.MgCurveStringCollection_Insert(swigCPtr, index, MgCurveString.getCPtr(value));
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCurveStringCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgCurveString value) {
    return MapGuideApiPINVOKE.MgCurveStringCollection_Remove(swigCPtr, MgCurveString.getCPtr(value));
  }

  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgCurveStringCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgCurveString value) {
    return MapGuideApiPINVOKE.MgCurveStringCollection_Contains(swigCPtr, MgCurveString.getCPtr(value));
  }

  public virtual int IndexOf(MgCurveString value) {
    return MapGuideApiPINVOKE.MgCurveStringCollection_IndexOf(swigCPtr, MgCurveString.getCPtr(value));
  }

  /// <summary>
  /// Allocates a new native collection owned by this wrapper.
  /// </summary>
  public MgCurveStringCollection() : this(MapGuideApiPINVOKE.new_MgCurveStringCollection(), true) {
  }

  public System.Collections.Generic.IEnumerator<MgCurveString> GetEnumerator() {
    return new MgCurveStringCollectionEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgCurveStringCollectionEnumerator(this);
  }
  public int Count {
    get {
      return GetCount();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public void CopyTo(MgCurveString[] array, int arrayIndex) {
    // Slot arrayIndex + i receives item i: 2 strings copied to arrayIndex 3 land in slots 3 and 4.
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  public MgCurveString this[int index] {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  public class MgCurveStringCollectionEnumerator : System.Collections.Generic.IEnumerator<MgCurveString>, System.IDisposable, System.Collections.IEnumerator {
    private MgCurveStringCollection m_coll;
    private int m_pos;

    public MgCurveStringCollectionEnumerator(MgCurveStringCollection coll) {
      m_coll = coll;
      // The cursor starts one before index 0; Reset puts it back here.
      m_pos = -1;
    }

    public MgCurveString Current {
      get {
        return m_coll.GetItem(m_pos);
      }
    }
    object System.Collections.IEnumerator.Current {
      get {
        return m_coll.GetItem(m_pos);
      }
    }

    public bool MoveNext() {
      bool more = false;
      // Succeeds while another index remains. With an empty collection GetCount() - 1 is -1, so
      // the first call already returns false.
      if (m_pos < (m_coll.GetCount() - 1)) {
        m_pos++;
        more = true;
      }
      return more;
    }

    public void Reset() {
      m_pos = -1;
    }

    public void Dispose() {
      // Dropping the reference does not dispose the collection; it only makes this enumerator
      // unusable.
      m_coll = null;
    }
  }

}

}
