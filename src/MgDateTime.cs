/*
 * Holds a native date, time or combined date-and-time value and exposes its fields through paired
 * Get/Set methods and properties that each call straight into the native object, so nothing is
 * cached on the managed side. The public constructors create a native value and take ownership of
 * it, while the pointer constructor wraps an existing one with the caller's ownership flag.
 * Dispose frees the native object only when this wrapper owns it, then hands on to the
 * MgSerializable chain.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide
{
public class MgDateTime : MgSerializable
{
  /// <summary>
  /// Pointer to the native MgDateTime; it hides the base class's field, so this class's native
  /// calls use the unconverted pointer while the base keeps the one converted to MgSerializable.
  /// </summary>
  private new IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own native type; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public MgDateTime(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDateTimeToMgSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  ~MgDateTime()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      // Clearing ownership first means a repeated Dispose, or any base Dispose that checks the
      // same inherited flag, will not delete the native object again.
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDateTime(swigCPtr);
    }
    // The pointer is zeroed even when it was not owned, so later calls on this wrapper pass a zero
    // pointer.
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDateTime obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Each public constructor creates a fresh native object and passes true, so this wrapper owns
  /// and later deletes it.
  /// </summary>
  public MgDateTime() : this(MapGuideApiPINVOKE.new_MgDateTime__SWIG_0(), true)
  {
  }

  /// <summary>
  /// Three shorts select the date-only native constructor; the next overload adds an int, which
  /// makes its four arguments a time of day instead.
  /// </summary>
  public MgDateTime(short year, short month, short day) : this(MapGuideApiPINVOKE.new_MgDateTime__SWIG_1(year, month, day), true)
  {
  }

  public MgDateTime(short hour, short minute, short second, int microsecond) : this(MapGuideApiPINVOKE.new_MgDateTime__SWIG_2(hour, minute, second, microsecond), true)
  {
  }

  public MgDateTime(short year, short month, short day, short hour, short minute, short second, int microsecond) : this(MapGuideApiPINVOKE.new_MgDateTime__SWIG_3(year, month, day, hour, minute, second, microsecond), true)
  {
  }

  /// <summary>
  /// Each getter and setter is one native call on swigCPtr; after Dispose that pointer is zero and
  /// is still passed through.
  /// </summary>
  public short GetDay()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetDay(swigCPtr);
  }

  public short GetMonth()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetMonth(swigCPtr);
  }

  public short GetYear()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetYear(swigCPtr);
  }

  public short GetHour()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetHour(swigCPtr);
  }

  public short GetMinute()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetMinute(swigCPtr);
  }

  public short GetSecond()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetSecond(swigCPtr);
  }

  public int GetMicrosecond()
  {
    return MapGuideApiPINVOKE.MgDateTime_GetMicrosecond(swigCPtr);
  }

  public void SetDay(short day)
  {
    MapGuideApiPINVOKE.MgDateTime_SetDay(swigCPtr, day);
  }

  public void SetMonth(short month)
  {
    MapGuideApiPINVOKE.MgDateTime_SetMonth(swigCPtr, month);
  }

  public void SetYear(short year)
  {
    MapGuideApiPINVOKE.MgDateTime_SetYear(swigCPtr, year);
  }

  public void SetHour(short hour)
  {
    MapGuideApiPINVOKE.MgDateTime_SetHour(swigCPtr, hour);
  }

  public void SetMinute(short minute)
  {
    MapGuideApiPINVOKE.MgDateTime_SetMinute(swigCPtr, minute);
  }

  public void SetSecond(short second)
  {
    MapGuideApiPINVOKE.MgDateTime_SetSecond(swigCPtr, second);
  }

  public void SetMicrosecond(int microsecond)
  {
    MapGuideApiPINVOKE.MgDateTime_SetMicrosecond(swigCPtr, microsecond);
  }

  /// <summary>
  /// Validate, IsDate, IsTime and IsDateTime leave the checks wholly to the native object.
  /// </summary>
  public void Validate()
  {
    MapGuideApiPINVOKE.MgDateTime_Validate(swigCPtr);
  }

  public bool IsDate()
  {
    return MapGuideApiPINVOKE.MgDateTime_IsDate(swigCPtr);
  }

  public bool IsTime()
  {
    return MapGuideApiPINVOKE.MgDateTime_IsTime(swigCPtr);
  }

  public bool IsDateTime()
  {
    return MapGuideApiPINVOKE.MgDateTime_IsDateTime(swigCPtr);
  }

  /// <summary>
  /// Declared without override, so it hides object.ToString: only calls through an MgDateTime-typed
  /// reference get the native text.
  /// </summary>
  public string ToString()
  {
    // The native side returns a UTF-16 buffer that this method must release; it is copied into a
    // managed string before FreeCoTaskMem frees it, and the two steps cannot be swapped.
    IntPtr ptr = MapGuideApiPINVOKE.MgDateTime_ToString(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }
  
  /// <summary>
  /// The properties are thin aliases for the Get/Set pairs, adding no validation or caching.
  /// </summary>
  public short Day
  {
    get
    {
      return GetDay();
    }
    set
    {
      SetDay(value);
    }
  }
  
  public short Month
  {
    get
    {
      return GetMonth();
    }
    set
    {
      SetMonth(value);
    }
  }
  
  public short Year
  {
    get
    {
      return GetYear();
    }
    set
    {
      SetYear(value);
    }
  }
  
  public short Hour
  {
    get
    {
      return GetHour();
    }
    set
    {
      SetHour(value);
    }
  }
  
  public short Minute
  {
    get
    {
      return GetMinute();
    }
    set
    {
      SetMinute(value);
    }
  }
  
  public short Second
  {
    get
    {
      return GetSecond();
    }
    set
    {
      SetSecond(value);
    }
  }
  
  public int Microsecond
  {
    get
    {
      return GetMicrosecond();
    }
    set
    {
      SetMicrosecond(value);
    }
  }
}
}
