/*
 * Wraps a native date-time exception as an MgApplicationException, keeping its own native pointer
 * and deleting the native object on Dispose only when this wrapper owns it.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDateTimeException : MgApplicationException
{
  private new IntPtr swigCPtr;

  public MgDateTimeException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDateTimeExceptionToMgApplicationException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDateTimeException() : this(IntPtr.Zero, false)
  {
  }

  ~MgDateTimeException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDateTimeException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDateTimeException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Builds a new native exception from the call-site details and message arguments; a null
  /// collection is passed as a zero pointer through getCPtr, and this wrapper owns the result.
  /// </summary>
  public MgDateTimeException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDateTimeException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true)
  {
  }
}
}
