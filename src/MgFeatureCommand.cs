/*
 * Base wrapper for native feature commands, derived from MgSerializable; it keeps its own native
 * pointer and offers only a virtual command-type query, which subclasses such as MgDeleteFeatures
 * override with their own native calls.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgFeatureCommand : MgSerializable
{
  private new IntPtr swigCPtr;

  public MgFeatureCommand(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureCommandToMgSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgFeatureCommand() : this(IntPtr.Zero, false)
  {
  }

  ~MgFeatureCommand()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureCommand(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgFeatureCommand obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Calls the generic native entry; subclasses replace it to use their own pointer and entry.
  /// </summary>
  public virtual int GetCommandType()
  {
    return MapGuideApiPINVOKE.MgFeatureCommand_GetCommandType(swigCPtr);
  }
}
}
