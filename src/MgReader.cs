/*
 * Wraps a native reader that walks through a set of records and returns each named property's
 * value in a typed form. Every member is virtual and a single native call on this class's own
 * pointer, so derived readers such as MgDataReader can use or override them. Scalars come back
 * directly, strings are copied from native buffers that are then freed, and object results such as
 * MgDateTime, MgByteReader and MgRaster are new wrappers that own their native objects, or null
 * for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide
{
public class MgReader : MgSerializable
{
  /// <summary>
  /// Unconverted native reader pointer; it hides the base field, which holds the pointer converted
  /// to MgSerializable.
  /// </summary>
  private new IntPtr swigCPtr;

  public MgReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgReaderToMgSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgReader() : this(IntPtr.Zero, false)
  {
  }

  ~MgReader()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgReader obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native reader's bool; any position state is held natively, not in this wrapper.
  /// </summary>
  public virtual bool ReadNext()
  {
    return MapGuideApiPINVOKE.MgReader_ReadNext(swigCPtr);
  }

  public virtual int GetPropertyCount()
  {
    return MapGuideApiPINVOKE.MgReader_GetPropertyCount(swigCPtr);
  }

  /// <summary>
  /// Maps an index to a property name, so GetPropertyCount and this method together list the names
  /// that the typed getters take.
  /// </summary>
  public virtual string GetPropertyName(int index)
  {
    IntPtr ptr = MapGuideApiPINVOKE.MgReader_GetPropertyName(swigCPtr, index);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public virtual int GetPropertyType(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetPropertyType(swigCPtr, propertyName);
  }

  /// <summary>
  /// Lets a caller check a property for null before calling one of the typed getters below.
  /// </summary>
  public virtual bool IsNull(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_IsNull(swigCPtr, propertyName);
  }

  public virtual bool GetBoolean(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetBoolean(swigCPtr, propertyName);
  }

  public virtual byte GetByte(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetByte(swigCPtr, propertyName);
  }

  public virtual MgDateTime GetDateTime(string propertyName)
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_GetDateTime(swigCPtr, propertyName);
    // A zero pointer maps to null; otherwise createObject picks the wrapper by native class id,
    // and the returned object owns its native value, so callers should dispose it.
    return (cPtr == IntPtr.Zero) ? null : (MgDateTime)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual float GetSingle(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetSingle(swigCPtr, propertyName);
  }

  public virtual double GetDouble(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetDouble(swigCPtr, propertyName);
  }

  public virtual short GetInt16(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetInt16(swigCPtr, propertyName);
  }

  public virtual int GetInt32(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetInt32(swigCPtr, propertyName);
  }

  public virtual long GetInt64(string propertyName)
  {
    return MapGuideApiPINVOKE.MgReader_GetInt64(swigCPtr, propertyName);
  }

  public virtual string GetString(string propertyName)
  {
    IntPtr ptr = MapGuideApiPINVOKE.MgReader_GetString(swigCPtr, propertyName);
    // Copy, then free: the native buffer belongs to this call and is released once PtrToStringUni
    // has copied it.
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// BLOB, CLOB and geometry values all arrive as owning MgByteReader wrappers, built the same way
  /// as GetDateTime's result.
  /// </summary>
  public virtual MgByteReader GetBLOB(string propertyName)
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_GetBLOB(swigCPtr, propertyName);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetCLOB(string propertyName)
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_GetCLOB(swigCPtr, propertyName);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetGeometry(string propertyName)
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_GetGeometry(swigCPtr, propertyName);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgRaster GetRaster(string propertyName)
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_GetRaster(swigCPtr, propertyName);
    return (cPtr == IntPtr.Zero) ? null : (MgRaster)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Close is only a native call; it does not clear swigCPtr or ownership, so Dispose is still
  /// needed to free the wrapper's native object.
  /// </summary>
  public virtual void Close()
  {
    MapGuideApiPINVOKE.MgReader_Close(swigCPtr);
  }

  public virtual int GetReaderType()
  {
    return MapGuideApiPINVOKE.MgReader_GetReaderType(swigCPtr);
  }

  /// <summary>
  /// Returns an owning MgByteReader holding the native reader's XML form, or null for a zero
  /// pointer.
  /// </summary>
  public virtual MgByteReader ToXml()
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgReader_ToXml(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }
}
}
