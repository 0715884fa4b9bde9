/*
 * Wraps a native list of integers and adapts it to IList<int>. Counting, indexing, adding,
 * inserting, removing and searching each forward swigCPtr to a native function. The indexer and
 * CopyTo build on GetItem and SetItem. The nested enumerator reads each value from the native list
 * on demand, not from a snapshot.
 */
namespace OSGeo.MapGuide {
using System;

public class MgIntCollection : MgCollection, System.Collections.Generic.IList<int>, System.Collections.Generic.ICollection<int>, System.Collections.Generic.IEnumerable<int>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;
  
  public MgIntCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgIntCollectionToMgCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgIntCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgIntCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgIntCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a new native collection.
  /// </summary>
  public MgIntCollection() : this(MapGuideApiPINVOKE.new_MgIntCollection(), true) {
  }

  public override int GetCount() {
    return MapGuideApiPINVOKE.MgIntCollection_GetCount(swigCPtr);
  }

  public virtual int GetItem(int index) {
    return MapGuideApiPINVOKE.MgIntCollection_GetItem(swigCPtr, index);
  }

  public virtual void SetItem(int index, int value) {
    MapGuideApiPINVOKE.MgIntCollection_SetItem(swigCPtr, index, value);
  }

  public virtual void Add(int value) {
    MapGuideApiPINVOKE.MgIntCollection_Add(swigCPtr, value);
  }

  public virtual void Insert(int index, int value) {
    MapGuideApiPINVOKE.MgIntCollection_Insert(swigCPtr, index, value);
  }

  public override void Clear() {
    MapGuideApiPINVOKE.MgIntCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(int value) {
    return MapGuideApiPINVOKE.MgIntCollection_Remove(swigCPtr, value);
  }

  public override void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgIntCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(int value) {
    return MapGuideApiPINVOKE.MgIntCollection_Contains(swigCPtr, value);
  }

  public virtual int IndexOf(int value) {
    return MapGuideApiPINVOKE.MgIntCollection_IndexOf(swigCPtr, value);
  }

  public override MgByteReader ToXml() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgIntCollection_ToXml(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public System.Collections.Generic.IEnumerator<int> GetEnumerator() {
    return new MgIntCollectionEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgIntCollectionEnumerator(this);
  }

  public int Count { 
    get {
      return GetCount();
    }
  }

  public bool IsReadOnly { 
    get {
      // Reports the list as writable, since Add, Insert, Remove and the indexer setter all change
      // the native collection.
      return false;
    }
  }

  public void CopyTo(int[] array, int arrayIndex) {
    // GetCount() is re-read on each pass, and no bounds are checked. For example, with 3 items and
    // arrayIndex 2, entries 2, 3 and 4 are written, so the array needs a length of at least 5 or
    // indexing throws IndexOutOfRangeException. A null array throws NullReferenceException unless
    // the collection is empty.
    for (int i = 0; i < GetCount(); ++i) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  public int this[int index] {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  public class MgIntCollectionEnumerator : System.Collections.Generic.IEnumerator<int> {
    MgIntCollection m_coll;
    /// <summary>
    /// The current position, where -1 means before the first item.
    /// </summary>
    int m_pos;
  
    public MgIntCollectionEnumerator(MgIntCollection coll) {
      m_coll = coll;
      m_pos = -1;
    }

    public int Current {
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
      bool retval = false;
      // The count is re-read on every call. With 2 items, the position moves from -1 to 0 and from
      // 0 to 1, both returning true; at 1, the test 1 < 1 fails and the call returns false. An
      // empty collection returns false at once, since -1 < -1 fails.
      if (m_pos < m_coll.GetCount() - 1) {
        m_pos++;
        retval = true;
      }
      return retval;
    }
  
    public void Reset() {
      m_pos = -1;
    }
    
    public void Dispose() {
      // After this, Current and MoveNext throw NullReferenceException because m_coll is null.
      m_coll = null;
    }
  }
}

}
