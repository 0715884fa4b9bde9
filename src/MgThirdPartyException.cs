/*
 * Intermediate wrapper between MgException and third-party error types such as MgDbException and
 * MgDbXmlException; its constructors only wrap a given pointer, or none, and never create a native
 * object.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgThirdPartyException : MgException
{
  private new IntPtr swigCPtr;

  public MgThirdPartyException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgThirdPartyExceptionToMgException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgThirdPartyException() : this(IntPtr.Zero, false)
  {
  }

  ~MgThirdPartyException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      // When a derived Dispose has already deleted the object, it has cleared this flag, so the
      // delete here is skipped.
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgThirdPartyException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgThirdPartyException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
}
