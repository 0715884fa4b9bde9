/*
 * Presents a native collection of curve polygons as a writable IList<MgCurvePolygon>. Each list
 * operation is a single MapGuideApiPINVOKE call on swigCPtr. Elements go in as their native
 * pointers and come back out through createObject on every read, so no item is stored on the
 * managed side. The indexer, Count, CopyTo and the nested enumerator are all built on GetCount,
 * GetItem and SetItem.
 */
namespace OSGeo.MapGuide {
using System;

public class MgCurvePolygonCollection : MgGuardDisposable, System.Collections.Generic.IList<MgCurvePolygon>, System.Collections.Generic.ICollection<MgCurvePolygon>, System.Collections.Generic.IEnumerable<MgCurvePolygon>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;

  public MgCurvePolygonCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgCurvePolygonCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgCurvePolygonCollection() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes the native collection only when one is held and owned; the flag is cleared first so
    // a repeated Dispose does not delete twice.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgCurvePolygonCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgCurvePolygonCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgCurvePolygonCollection_GetCount(swigCPtr);
  }

  public virtual MgCurvePolygon GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgCurvePolygonCollection_GetItem(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : (MgCurvePolygon)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgCurvePolygon value) {
    MapGuideApiPINVOKE.MgCurvePolygonCollection_SetItem(swigCPtr, index, MgCurvePolygon.getCPtr(value));
  }

  public virtual void Add(MgCurvePolygon value) {
    MapGuideApiPINVOKE.MgCurvePolygonCollection_Add(swigCPtr, MgCurvePolygon.getCPtr(value));
  }

  public virtual void Insert(int index, MgCurvePolygon value) {
    MapGuideApiPINVOKE.MgCurvePolygonCollection_Insert(swigCPtr, index, MgCurvePolygon.getCPtr(value));
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgCurvePolygonCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgCurvePolygon value) {
    return MapGuideApiPINVOKE.MgCurvePolygonCollection_Remove(swigCPtr, MgCurvePolygon.getCPtr(value));
  }

  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgCurvePolygonCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgCurvePolygon value) {
    return MapGuideApiPINVOKE.MgCurvePolygonCollection_Contains(swigCPtr, MgCurvePolygon.getCPtr(value));
  }

  public virtual int IndexOf(MgCurvePolygon value) {
    return MapGuideApiPINVOKE.MgCurvePolygonCollection_IndexOf(swigCPtr, MgCurvePolygon.getCPtr(value));
  }

  /// <summary>
  /// Builds a new native collection and passes true as the owner flag, so Dispose of this wrapper
  /// deletes it.
  /// </summary>
  public MgCurvePolygonCollection() : this(MapGuideApiPINVOKE.new_MgCurvePolygonCollection(), true) {
  }

  public System.Collections.Generic.IEnumerator<MgCurvePolygon> GetEnumerator() {
    return new MgCurvePolygonCollectionEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgCurvePolygonCollectionEnumerator(this);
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

  public void CopyTo(MgCurvePolygon[] array, int arrayIndex) {
    // GetCount is asked on every pass. With 3 items and arrayIndex 2, slots 2, 3 and 4 are
    // written, so an array shorter than 5 makes the array indexer throw IndexOutOfRangeException.
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  public MgCurvePolygon this[int index] {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  public class MgCurvePolygonCollectionEnumerator : System.Collections.Generic.IEnumerator<MgCurvePolygon>, System.IDisposable, System.Collections.IEnumerator {
    private MgCurvePolygonCollection m_coll;
    private int m_pos;

    public MgCurvePolygonCollectionEnumerator(MgCurvePolygonCollection coll) {
      m_coll = coll;
      // Starting at -1 puts the cursor before the first item, so MoveNext has to run before
      // Current is read.
      m_pos = -1;
    }

    public MgCurvePolygon Current {
      get {
        // Each access goes back to the collection and calls GetItem for the item at m_pos; nothing
        // is kept between reads.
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
      // The count is fetched on each step, so items added mid-walk are reached. With 2 items the
      // cursor moves to 0, then 1, and the third call returns false; with 0 items, -1 < -1 fails
      // at once.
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
      // Once disposed, m_coll is null, and any later MoveNext or Current throws
      // NullReferenceException.
      m_coll = null;
    }
  }

}

}
