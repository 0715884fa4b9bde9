/*
 * Presents a native layer collection as a read-only IList of layers. Count, item, Contains and
 * IndexOf calls go to native code on every use. Enumeration walks the indices from zero up to the
 * count minus one through GetItem. Members that would change the list return without effect, and
 * IsReadOnly is always true.
 */
namespace OSGeo.MapGuide {
using System;

public class MgReadOnlyLayerCollection : MgGuardDisposable, System.Collections.Generic.IList<MgLayerBase>, System.Collections.Generic.ICollection<MgLayerBase>, System.Collections.Generic.IEnumerable<MgLayerBase>, System.Collections.IEnumerable {
  private IntPtr swigCPtr;

  public MgReadOnlyLayerCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgReadOnlyLayerCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgReadOnlyLayerCollection() : this(IntPtr.Zero, false) {
  }

  ~MgReadOnlyLayerCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgReadOnlyLayerCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgReadOnlyLayerCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public int GetCount() {
    return MapGuideApiPINVOKE.MgReadOnlyLayerCollection_GetCount(swigCPtr);
  }

  public MgLayerBase GetItem(int index) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReadOnlyLayerCollection_GetItem(swigCPtr, index);
    // Each call creates a new wrapper that owns the layer at that index, or returns null for a
    // zero pointer.
    return (cPtr == IntPtr.Zero) ? null : (MgLayerBase)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public bool Contains(MgLayerBase value) {
    return MapGuideApiPINVOKE.MgReadOnlyLayerCollection_Contains(swigCPtr, MgLayerBase.getCPtr(value));
  }

  public int IndexOf(MgLayerBase value) {
    return MapGuideApiPINVOKE.MgReadOnlyLayerCollection_IndexOf(swigCPtr, MgLayerBase.getCPtr(value));
  }

    public class MgReadOnlyLayerCollectionEnumerator : System.Collections.Generic.IEnumerator<MgLayerBase>, System.IDisposable, System.Collections.IEnumerator
    {
        private MgReadOnlyLayerCollection m_coll;
        /// <summary>
        /// Index of the current item. A value of -1 means the enumerator is before the first item.
        /// </summary>
        private int m_pos;

        public MgReadOnlyLayerCollectionEnumerator(MgReadOnlyLayerCollection coll)
        {
            m_coll = coll;
            m_pos = -1;
        }

        /// <summary>
        /// The item is fetched again on every read, so each access yields a new wrapper.
        /// </summary>
        public MgLayerBase Current { get { return m_coll.GetItem(m_pos); } }

        Object System.Collections.IEnumerator.Current { get { return m_coll.GetItem(m_pos); } }

        public bool MoveNext()
        {
            bool result = false;
            // The count is read again on every step. With three layers, positions 0, 1 and 2
            // return true and the fourth call returns false. With no layers, the first call
            // returns false.
            if (m_pos < (m_coll.GetCount() - 1))
            {
                m_pos++;
                result = true;
            }
            return result;
        }

        public void Reset() { m_pos = -1; }

        public void Dispose()
        {
            // After this runs, MoveNext or Current throws NullReferenceException because the
            // collection reference is gone.
            m_coll = null;
        }
    }

    public System.Collections.Generic.IEnumerator<MgLayerBase> GetEnumerator()
    {
        return new MgReadOnlyLayerCollectionEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return new MgReadOnlyLayerCollectionEnumerator(this);
    }

  public int Count  { get { return GetCount(); } }
  public bool IsReadOnly  { get { return true; } }

  public void CopyTo(MgLayerBase[] array, int arrayIndex)
  {
    // Writes the items from array[arrayIndex] onward. With three layers and arrayIndex 2, it fills
    // slots 2 to 4, and an array that is too short throws IndexOutOfRangeException.
    for (int i = 0; i < GetCount(); i++)
      array[arrayIndex + i] = GetItem(i);
  }

  /// <summary>
  /// The setter discards the value, as do Add, Clear, Insert and RemoveAt below, and Remove always
  /// reports false.
  /// </summary>
  public MgLayerBase this[int index]  { get { return GetItem(index); } set {} }

  public void Add(MgLayerBase value) 
  {
  }

  public void Clear()
  {
  }

  public bool Remove(MgLayerBase value)
  {
    return false;
  }

  public void Insert(int index, MgLayerBase value)
  {
  }

  public void RemoveAt(int index)
  {
  }
}

}
