/*
 * Wraps a native I/O exception as an MgSystemException; Dispose deletes the native object only
 * when this wrapper owns it, then zeroes the pointer and hands on to the base.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgIoException : MgSystemException
{
  private new IntPtr swigCPtr;

  public MgIoException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgIoExceptionToMgSystemException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgIoException() : this(IntPtr.Zero, false)
  {
  }

  ~MgIoException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      // Setting swigCMemOwn false before the delete keeps a repeated Dispose from freeing the same
      // native object twice.
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgIoException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgIoException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an owned native exception from the call-site details; null argument collections become
  /// zero pointers.
  /// </summary>
  public MgIoException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgIoException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true)
  {
  }
}
}
