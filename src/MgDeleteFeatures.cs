/*
 * Describes a feature-deletion command by a feature class name and a filter text, both held by the
 * native object. Reads return fresh managed copies of the native strings, and the command type
 * comes from this class's override of MgFeatureCommand.GetCommandType, so callers holding only the
 * base type still get the deletion's value.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide
{
public class MgDeleteFeatures : MgFeatureCommand
{
  private new IntPtr swigCPtr;

  public MgDeleteFeatures(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDeleteFeaturesToMgFeatureCommand(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDeleteFeatures() : this(IntPtr.Zero, false)
  {
  }

  ~MgDeleteFeatures()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDeleteFeatures(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDeleteFeatures obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates and owns a native command; the two strings are passed straight through and can be read
  /// back with the getters below.
  /// </summary>
  public MgDeleteFeatures(string className, string filterText) : this(MapGuideApiPINVOKE.new_MgDeleteFeatures(className, filterText), true)
  {
  }

  /// <summary>
  /// This override is reached through MgFeatureCommand references as well, since the base method is
  /// virtual.
  /// </summary>
  public override int GetCommandType()
  {
    return MapGuideApiPINVOKE.MgDeleteFeatures_GetCommandType(swigCPtr);
  }

  public string GetFeatureClassName()
  {
    // The returned buffer is copied by PtrToStringUni and then freed, so the managed string stays
    // valid after the free.
    IntPtr ptr = MapGuideApiPINVOKE.MgDeleteFeatures_GetFeatureClassName(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public string GetFilterText()
  {
    IntPtr ptr = MapGuideApiPINVOKE.MgDeleteFeatures_GetFilterText(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }
  
  public int CommandType
  {
    get
    {
      return GetCommandType();
    }
  }
  
  public string FeatureClassName
  {
    get
    {
      return GetFeatureClassName();
    }
  }
  
  public string FilterText
  {
    get
    {
      return GetFilterText();
    }
  }
}
}
