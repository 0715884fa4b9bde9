/*
 * Exposes a native plot collection as a .NET IList<MgMapPlot>, forwarding every operation through
 * MapGuideApiPINVOKE to the native object held in swigCPtr. Items come back as raw pointers and
 * are wrapped by createObject, which picks the wrapper class from the native class id. The nested
 * enumerator, Count, CopyTo and the indexer are built on GetCount, GetItem and SetItem, so they
 * read live native state rather than a managed copy.
 */
namespace OSGeo.MapGuide {
using System;

public class MgMapPlotCollection : MgSerializable, System.Collections.Generic.IList<MgMapPlot> {
  private System.IntPtr swigCPtr;

  internal new static System.IntPtr getCPtr(MgMapPlotCollection obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The base class gets the same object converted to its serializable view by a native cast, while
  /// this class keeps the original pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public MgMapPlotCollection(System.IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgMapPlotCollectionToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~MgMapPlotCollection() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting so a second Dispose, or the finalizer after an
  /// explicit call, cannot delete twice; the pointer is zeroed even when not owned, and
  /// base.Dispose runs last.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgMapPlotCollection(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public int GetCount() {
    return MapGuideApiPINVOKE.MgMapPlotCollection_GetCount(swigCPtr);
  }

  public MgMapPlot GetItem(int index) {
    System.IntPtr cPtr = MapGuideApiPINVOKE.MgMapPlotCollection_GetItem__SWIG_0(swigCPtr, index);
    // A zero pointer becomes null; otherwise the wrapper type comes from the native class id and
    // the new wrapper owns its reference because true is passed.
    return (cPtr == System.IntPtr.Zero) ? null : (MgMapPlot)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public MgMapPlot GetItem(string name) {
    System.IntPtr cPtr = MapGuideApiPINVOKE.MgMapPlotCollection_GetItem__SWIG_1(swigCPtr, name);
    return (cPtr == System.IntPtr.Zero) ? null : (MgMapPlot)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// MgMapPlot.getCPtr turns a null value into IntPtr.Zero, and Add, Insert, Remove, Contains and
  /// IndexOf pass values the same way.
  /// </summary>
  public void SetItem(int index, MgMapPlot value) {
    MapGuideApiPINVOKE.MgMapPlotCollection_SetItem(swigCPtr, index, MgMapPlot.getCPtr(value));
  }

  public void Add(MgMapPlot value) {
    MapGuideApiPINVOKE.MgMapPlotCollection_Add(swigCPtr, MgMapPlot.getCPtr(value));
  }

  public void Insert(int index, MgMapPlot value) {
    MapGuideApiPINVOKE.MgMapPlotCollection_Insert(swigCPtr, index, MgMapPlot.getCPtr(value));
  }

  public void Clear() {
    MapGuideApiPINVOKE.MgMapPlotCollection_Clear(swigCPtr);
  }

  public bool Remove(MgMapPlot value) {
    return MapGuideApiPINVOKE.MgMapPlotCollection_Remove(swigCPtr, MgMapPlot.getCPtr(value));
  }

  public void RemoveAt(int index) {
    MapGuideApiPINVOKE.MgMapPlotCollection_RemoveAt(swigCPtr, index);
  }

  public bool Contains(string name) {
    return MapGuideApiPINVOKE.MgMapPlotCollection_Contains__SWIG_0(swigCPtr, name);
  }

  public bool Contains(MgMapPlot value) {
    return MapGuideApiPINVOKE.MgMapPlotCollection_Contains__SWIG_1(swigCPtr, MgMapPlot.getCPtr(value));
  }

  public int IndexOf(string name) {
    return MapGuideApiPINVOKE.MgMapPlotCollection_IndexOf__SWIG_0(swigCPtr, name);
  }

  public int IndexOf(MgMapPlot value) {
    return MapGuideApiPINVOKE.MgMapPlotCollection_IndexOf__SWIG_1(swigCPtr, MgMapPlot.getCPtr(value));
  }

  /// <summary>
  /// Creates a new native collection and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public MgMapPlotCollection() : this(MapGuideApiPINVOKE.new_MgMapPlotCollection(), true) {
  }

  #region IList and IEnumerable

    /// <summary>
    /// Walks the collection by index, asking the native side for the count on each MoveNext and for
    /// the item on each Current read.
    /// </summary>
    public class MgMapPlotCollectionEnumerator : System.Collections.Generic.IEnumerator<MgMapPlot>
    {
        MgMapPlotCollection m_coll;
        int m_pos;

        public MgMapPlotCollectionEnumerator(MgMapPlotCollection coll)
        {
            m_coll = coll;
            m_pos = -1;
        }

        public MgMapPlot Current
        {
            get
            {
                return m_coll.GetItem(m_pos);
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return m_coll.GetItem(m_pos);
            }
        }

        /// <summary>
        /// Advances only while a further index exists: with 3 items m_pos goes from -1 to 0, 1, 2
        /// and the fourth call returns false; with 0 items -1 &lt; -1 fails at once.
        /// </summary>
        public bool MoveNext()
        {
            bool retVal = false;
            if (m_pos < (m_coll.GetCount() - 1))
            {
                m_pos++;
                retVal = true;
            }
            return retVal;
        }

        public void Reset()
        {
            m_pos = -1;
        }

        #region IDisposable Members

        /// <summary>
        /// Only drops the collection reference; no native memory is released here.
        /// </summary>
        public void Dispose()
        {
            m_coll = null;
        }

        #endregion

    }

    public System.Collections.Generic.IEnumerator<MgMapPlot> GetEnumerator()  
    {
        return new MgMapPlotCollectionEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
    {
        return new MgMapPlotCollectionEnumerator(this);
    }

    public int Count
    {
        get
        {
            return GetCount();
        }
    }

    /// <summary>
    /// Always false, since Add, Insert, Remove and the indexer setter all write through to the
    /// native collection.
    /// </summary>
    public bool IsReadOnly
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Copies GetCount() items starting at arrayIndex; with 2 items and arrayIndex 3 it fills
    /// array[3] and array[4], and a shorter array throws IndexOutOfRangeException.
    /// </summary>
    public void CopyTo(MgMapPlot[] array, int arrayIndex)
    {
        for (int i=0; i<GetCount(); i++)
        {
            array[arrayIndex+i] = GetItem(i);
        }
    }

    public MgMapPlot this[int index]
    {
        get
        {
            return GetItem(index);
        }
        set
        {
            SetItem(index, value);
        }
    }

   #endregion  

}

}
