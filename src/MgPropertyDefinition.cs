/*
 * Defines a named, typed property whose type, description and qualified name live on the native
 * object. Setters pass managed strings straight to native calls, getters copy native UTF-16
 * buffers into managed strings and free them, and each property simply forwards to its Get or Set
 * method, so nothing is cached here.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide
{
public class MgPropertyDefinition : MgProperty
{
  private new IntPtr swigCPtr;

  public MgPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgPropertyDefinitionToMgProperty(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgPropertyDefinition() : this(IntPtr.Zero, false)
  {
  }

  ~MgPropertyDefinition()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgPropertyDefinition(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgPropertyDefinition obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The short type code is passed through as is; the created native object is owned by this
  /// wrapper.
  /// </summary>
  public MgPropertyDefinition(string name, short type) : this(MapGuideApiPINVOKE.new_MgPropertyDefinition(name, type), true)
  {
  }

  /// <summary>
  /// Overrides the base type query with this class's own native entry, so base-typed references
  /// also get this answer.
  /// </summary>
  public override short GetPropertyType()
  {
    return MapGuideApiPINVOKE.MgPropertyDefinition_GetPropertyType(swigCPtr);
  }

  public void SetDescription(string description)
  {
    MapGuideApiPINVOKE.MgPropertyDefinition_SetDescription(swigCPtr, description);
  }

  public string GetDescription()
  {
    // The buffer is copied before FreeCoTaskMem releases it; freeing first would leave nothing
    // valid to read.
    IntPtr ptr = MapGuideApiPINVOKE.MgPropertyDefinition_GetDescription(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetQualifiedName(string qualifiedName)
  {
    MapGuideApiPINVOKE.MgPropertyDefinition_SetQualifiedName(swigCPtr, qualifiedName);
  }

  public string GetQualifiedName()
  {
    IntPtr ptr = MapGuideApiPINVOKE.MgPropertyDefinition_GetQualifiedName(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }
  
  /// <summary>
  /// Read-only because no type setter exists here; the constructor is the only place this wrapper
  /// sets the type.
  /// </summary>
  public short PropertyType
  {
    get
    {
      return GetPropertyType();
    }
  }
  
  public string Description
  {
    get
    {
      return GetDescription();
    }
    set
    {
      SetDescription(value);
    }
  }
  
  public string QualifiedName
  {
    get
    {
      return GetQualifiedName();
    }
    set
    {
      SetQualifiedName(value);
    }
  }
}
}
