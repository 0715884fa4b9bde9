/*
 * Exposes a native collection of curve rings through IList<MgCurveRing>, so rings can be added,
 * inserted, replaced, removed and enumerated. No elements are held on the managed side. GetCount,
 * GetItem and the mutators each call MapGuideApiPINVOKE with swigCPtr, and items are handed over
 * as their native pointers. IsReadOnly is always false, and the nested enumerator reads items by
 * index from the live collection.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveRingCollection : MgGuardDisposable, System.Collections.Generic.IList<MgCurveRing>, System.Collections.Generic.ICollection<MgCurveRing>, System.Collections.Generic.IEnumerable<MgCurveRing>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by MgCurveRingCollectionToMgGuardDisposable,
  /// while swigCPtr keeps the one passed in.
  /// </summary>
  public MgCurveRingCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveRingCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgCurveRingCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveRingCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveRingCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurveRingCollection_GetCount(swigCPtr);
  }

  public virtual MgCurveRing GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveRingCollection_GetItem(swigCPtr, index);
    // Returns null for a zero pointer. Otherwise createObject picks the wrapper type from the
    // class id, and the cast throws InvalidCastException if that object is not an MgCurveRing.
    return (cPtr == IntPtr.Zero) ? null : (MgCurveRing)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgCurveRing value) {
    MapGuideApiPINVOKE.MgCurveRingCollection_SetItem(swigCPtr, index, MgCurveRing.getCPtr(value));
  }

  public virtual void Add(MgCurveRing value) {
    MapGuideApiPINVOKE.MgCurveRingCollection_Add(swigCPtr, MgCurveRing.getCPtr(value));
  }

  public virtual void Insert(int index, MgCurveRing value) {
    MapGuideApiPINVOKE.MgCurveRingCollection_Insert(swigCPtr, index, MgCurveRing.getCPtr(value));
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCurveRingCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgCurveRing value) {
    // MgCurveRing.getCPtr maps a null ring to IntPtr.Zero before the call.
    return MapGuideApiPINVOKE.MgCurveRingCollection_Remove(swigCPtr, MgCurveRing.getCPtr(value));
  }

  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgCurveRingCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgCurveRing value) {
    return MapGuideApiPINVOKE.MgCurveRingCollection_Contains(swigCPtr, MgCurveRing.getCPtr(value));
  }

  public virtual int IndexOf(MgCurveRing value) {
    return MapGuideApiPINVOKE.MgCurveRingCollection_IndexOf(swigCPtr, MgCurveRing.getCPtr(value));
  }

  public MgCurveRingCollection() : this(MapGuideApiPINVOKE.new_MgCurveRingCollection(), true) {
  }

  public System.Collections.Generic.IEnumerator<MgCurveRing> GetEnumerator() {
    return new MgCurveRingCollectionEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgCurveRingCollectionEnumerator(this);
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

  public void CopyTo(MgCurveRing[] array, int arrayIndex) {
    // Writes one slot per item, starting at arrayIndex: 4 rings copied to arrayIndex 1 fill slots
    // 1 to 4, so the array needs a length of at least 5.
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  public MgCurveRing this[int index] {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  public class MgCurveRingCollectionEnumerator : System.Collections.Generic.IEnumerator<MgCurveRing>, System.IDisposable, System.Collections.IEnumerator {
    private MgCurveRingCollection m_coll;
    private int m_pos;

    public MgCurveRingCollectionEnumerator(MgCurveRingCollection coll) {
      m_coll = coll;
      // -1 means there is no current item yet; Reset returns the cursor here too.
      m_pos = -1;
    }

    public MgCurveRing Current {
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
      // Moves forward only while m_pos is below GetCount() - 1: with 1 ring, the first call goes
      // to 0 and the second returns false.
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
      // Dropping the reference leaves the collection itself undisposed; only this enumerator
      // becomes unusable.
      m_coll = null;
    }
  }

}

}
