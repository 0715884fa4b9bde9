/*
 * Wraps a native XML-database exception as an MgThirdPartyException. Because the ownership flag is
 * cleared before the native delete, the later MgThirdPartyException.Dispose sees it false and does
 * not delete a second time.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDbXmlException : MgThirdPartyException
{
  private new IntPtr swigCPtr;

  public MgDbXmlException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDbXmlExceptionToMgThirdPartyException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDbXmlException() : this(IntPtr.Zero, false)
  {
  }

  ~MgDbXmlException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDbXmlException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDbXmlException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an owned native exception from the call-site details; null argument collections reach
  /// the native side as zero pointers.
  /// </summary>
  public MgDbXmlException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDbXmlException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true)
  {
  }
}
}
