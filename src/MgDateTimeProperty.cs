/*
 * Names a single MgDateTime value as a nullable property stored on the native side: reads return a
 * fresh owning MgDateTime wrapper, and writes pass the given wrapper's native pointer.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDateTimeProperty : MgNullableProperty
{
  private new IntPtr swigCPtr;

  public MgDateTimeProperty(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDateTimePropertyToMgNullableProperty(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDateTimeProperty() : this(IntPtr.Zero, false)
  {
  }

  ~MgDateTimeProperty()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDateTimeProperty(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDateTimeProperty obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// A null value is sent as a zero pointer, since getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public MgDateTimeProperty(string name, MgDateTime value) : this(MapGuideApiPINVOKE.new_MgDateTimeProperty(name, MgDateTime.getCPtr(value)), true)
  {
  }

  public MgDateTime GetValue()
  {
    IntPtr cPtr = MapGuideApiPINVOKE.MgDateTimeProperty_GetValue(swigCPtr);
    // A zero result becomes null; otherwise createObject builds a wrapper chosen by the native
    // class id and owning it, so each call yields a separate wrapper to dispose.
    return (cPtr == IntPtr.Zero) ? null : (MgDateTime)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  /// <summary>
  /// Overrides the base type query with this class's own native entry; PropertyType below exposes
  /// it read-only.
  /// </summary>
  public override short GetPropertyType()
  {
    return MapGuideApiPINVOKE.MgDateTimeProperty_GetPropertyType(swigCPtr);
  }

  public void SetValue(MgDateTime value)
  {
    MapGuideApiPINVOKE.MgDateTimeProperty_SetValue(swigCPtr, MgDateTime.getCPtr(value));
  }
  
  public MgDateTime Value
  {
    get
    {
      return GetValue();
    }
    set
    {
      SetValue(value);
    }
  }
  
  public short PropertyType
  {
    get
    {
      return GetPropertyType();
    }
  }
}
}
