/*
 * Makes a native collection of curve segments usable as an IList<MgCurveSegment> from managed
 * code. Each method forwards swigCPtr to a MapGuideApiPINVOKE function, along with the element's
 * native pointer where an element is involved. Items read back are wrapped through createObject on
 * each read. Count, the indexer and CopyTo sit on GetCount, GetItem and SetItem, and the nested
 * enumerator walks indexes against the count as it stands at each step.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurveSegmentCollection : MgGuardDisposable, System.Collections.Generic.IList<MgCurveSegment>, System.Collections.Generic.ICollection<MgCurveSegment>, System.Collections.Generic.IEnumerable<MgCurveSegment>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;

  public MgCurveSegmentCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurveSegmentCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgCurveSegmentCollection() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership decides whether the native collection is deleted here; the flag is dropped before
    // the delete so a second call does not free the same object.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurveSegmentCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Called whether or not a delete happened, so the finalizer of a disposed wrapper never runs.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurveSegmentCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurveSegmentCollection_GetCount(swigCPtr);
  }

  public virtual MgCurveSegment GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurveSegmentCollection_GetItem(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgCurveSegment)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgCurveSegment value) {
    // Replaces the item at index with the native pointer of value; a null value is sent as
    // IntPtr.Zero.
    MapGuideApiPINVOKE.MgCurveSegmentCollection_SetItem(swigCPtr, index, MgCurveSegment.getCPtr(value));
  }

  public virtual void Add(MgCurveSegment value) {
    MapGuideApiPINVOKE.MgCurveSegmentCollection_Add(swigCPtr, MgCurveSegment.getCPtr(value));
  }

  public virtual void Insert(int index, MgCurveSegment value) {
    MapGuideApiPINVOKE.MgCurveSegmentCollection_Insert(swigCPtr, index, MgCurveSegment.getCPtr(value));
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCurveSegmentCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgCurveSegment value) {
    return MapGuideApiPINVOKE.MgCurveSegmentCollection_Remove(swigCPtr, MgCurveSegment.getCPtr(value));
  }

  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgCurveSegmentCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgCurveSegment value) {
    return MapGuideApiPINVOKE.MgCurveSegmentCollection_Contains(swigCPtr, MgCurveSegment.getCPtr(value));
  }

  public virtual int IndexOf(MgCurveSegment value) {
    return MapGuideApiPINVOKE.MgCurveSegmentCollection_IndexOf(swigCPtr, MgCurveSegment.getCPtr(value));
  }

  /// <summary>
  /// The parameterless constructor creates a new native collection that this wrapper owns.
  /// </summary>
  public MgCurveSegmentCollection() : this(MapGuideApiPINVOKE.new_MgCurveSegmentCollection(), true) {
  }

  public System.Collections.Generic.IEnumerator<MgCurveSegment> GetEnumerator() {
    return new MgCurveSegmentCollectionEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgCurveSegmentCollectionEnumerator(this);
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

  public void CopyTo(MgCurveSegment[] array, int arrayIndex) {
    // The loop stops at GetCount(), so the array must hold Count items from arrayIndex onward: 2
    // segments at arrayIndex 0 need a length of 2.
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  public MgCurveSegment this[int index] {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  public class MgCurveSegmentCollectionEnumerator : System.Collections.Generic.IEnumerator<MgCurveSegment>, System.IDisposable, System.Collections.IEnumerator {
    private MgCurveSegmentCollection m_coll;
    private int m_pos;

    public MgCurveSegmentCollectionEnumerator(MgCurveSegmentCollection coll) {
      m_coll = coll;
      m_pos = -1;
    }

    public MgCurveSegment Current {
      get {
        // Before the first MoveNext, m_pos is -1, and that index is what GetItem receives.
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
      // With 3 segments the cursor takes positions 0, 1 and 2, and then the call returns false
      // because 2 < 3 - 1 fails.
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
      m_coll = null;
    }
  }

}

}
