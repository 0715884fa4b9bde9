/*
 * Wraps a native database exception under MgThirdPartyException. Its Dispose deletes the native
 * object when owned and clears the shared ownership flag first, so MgThirdPartyException.Dispose,
 * which runs next, skips its own delete.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDbException : MgThirdPartyException
{
  private new IntPtr swigCPtr;

  public MgDbException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDbExceptionToMgThirdPartyException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDbException() : this(IntPtr.Zero, false)
  {
  }

  ~MgDbException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDbException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDbException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an owned native exception; whatArguments and whyArguments may be null, which getCPtr
  /// turns into zero pointers.
  /// </summary>
  public MgDbException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDbException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true)
  {
  }
}
}
