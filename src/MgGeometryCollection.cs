/*
 * Presents a native geometry list as an IList<MgGeometry>. Count, item access, insertion and
 * removal all go straight to native calls on swigCPtr, and the IList members and the indexer
 * delegate to GetCount, GetItem and SetItem. Enumeration uses a nested enumerator that holds the
 * collection and an index and fetches each item through GetItem only when it is needed. Each item
 * fetched is a new owned wrapper built by createObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace OSGeo.MapGuide {
public class MgGeometryCollection : MgGuardDisposable, IList<MgGeometry> {
  private IntPtr swigCPtr;

  public MgGeometryCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGeometryCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgGeometryCollection() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGeometryCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static new IntPtr getCPtr(MgGeometryCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual int GetCount() {
    return MapGuideApiPINVOKE.MgGeometryCollection_GetCount(swigCPtr);
  }

  public virtual MgGeometry GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgGeometryCollection_GetItem(swigCPtr, index);
    // Each call builds a new owned wrapper, even for an index that was read before. A zero native
    // result gives null.
    return (cPtr == IntPtr.Zero) ? null : (MgGeometry)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void SetItem(int index, MgGeometry value) {
    MapGuideApiPINVOKE.MgGeometryCollection_SetItem(swigCPtr, index, MgGeometry.getCPtr(value));
  }

  public virtual void Add(MgGeometry value) {
    MapGuideApiPINVOKE.MgGeometryCollection_Add(swigCPtr, MgGeometry.getCPtr(value));
  }

  public virtual void Insert(int index, MgGeometry value) {
    MapGuideApiPINVOKE.MgGeometryCollection_Insert(swigCPtr, index, MgGeometry.getCPtr(value));
  }

  public virtual void Clear() {
    MapGuideApiPINVOKE.MgGeometryCollection_Clear(swigCPtr);
  }

  public virtual bool Remove(MgGeometry value) {
    return MapGuideApiPINVOKE.MgGeometryCollection_Remove(swigCPtr, MgGeometry.getCPtr(value));
  }

  public virtual void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgGeometryCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(MgGeometry value) {
    return MapGuideApiPINVOKE.MgGeometryCollection_Contains(swigCPtr, MgGeometry.getCPtr(value));
  }

  public virtual int IndexOf(MgGeometry value) {
    return MapGuideApiPINVOKE.MgGeometryCollection_IndexOf(swigCPtr, MgGeometry.getCPtr(value));
  }

  /// <summary>
  /// Creates a native collection that this wrapper owns and deletes in Dispose.
  /// </summary>
  public MgGeometryCollection() : this(MapGuideApiPINVOKE.new_MgGeometryCollection(), true) {
    
  }

  #region Convenience Enumeration type

  public class MgGeometryCollectionEnumerator : IEnumerator<OSGeo.MapGuide.MgGeometry> {
      private MgGeometryCollection m_coll;
      /// <summary>
      /// Index of the current item. The value -1 means before the first item, the state set by the
      /// constructor and by Reset.
      /// </summary>
      private int m_pos;

      public MgGeometryCollectionEnumerator(MgGeometryCollection coll) {
          this.m_coll = coll;
          this.m_pos = -1;
      }

      public MgGeometry Current {
          // Calls GetItem on every access, so reading Current twice creates two wrappers for the
          // same item.
          get { return this.m_coll.GetItem(this.m_pos); }
      }

      object IEnumerator.Current {
          get { return this.m_coll.GetItem(this.m_pos); }
      }

      public bool MoveNext() {
          bool bRes = false;
          // GetCount is read again on each step, so items added or removed during enumeration
          // change where it stops. With 3 items, m_pos goes from -1 to 0, 1 and then 2, and the
          // fourth call returns false because 2 is not less than 2.
          if (this.m_pos < (this.m_coll.GetCount()-1)) {
              this.m_pos++;
              bRes = true;
          }
          return bRes;
      }

      public void Reset() {
          this.m_pos = -1;
      }

      public void Dispose() {
          // Drops the collection reference, so the enumerator cannot be used again after this.
          this.m_coll = null;
      }
  }

  public IEnumerator<MgGeometry> GetEnumerator() {
    return new MgGeometryCollectionEnumerator(this);
  }
  #endregion

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MgGeometryCollectionEnumerator(this);
  }

  #region IList wrapper methods

  public int Count {
      get {
          return GetCount();
      }
  }

  public bool IsReadOnly {
      get
      {
          // Always reports the collection as writable.
          return false;
      }
  }

  public void CopyTo(MgGeometry[] array, int arrayIndex) {
      // Copies items 0 to GetCount()-1 into array, starting at arrayIndex. The array needs room
      // for arrayIndex plus the count, or array indexing throws IndexOutOfRangeException. Each
      // element is a fresh wrapper from GetItem.
      int index = 0;
      while (index < GetCount())
      {
          array[arrayIndex + index] = GetItem(index);
          index++;
      }
  }

  public MgGeometry this[int index] {
      get {
          return GetItem(index);
      }
      set {
          SetItem(index, value);
      }
  }

  #endregion IList wrapper methods

}

}
