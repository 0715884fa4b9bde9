/*
 * Wraps a native decryption exception as an MgApplicationException, keeping its own unconverted
 * native pointer next to the base's converted one and freeing the native object on Dispose only
 * when owned.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDecryptionException : MgApplicationException
{
  private new IntPtr swigCPtr;

  public MgDecryptionException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDecryptionExceptionToMgApplicationException(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Creates an empty wrapper with a zero pointer and no ownership, so Dispose has nothing to
  /// delete.
  /// </summary>
  protected MgDecryptionException() : this(IntPtr.Zero, false)
  {
  }

  ~MgDecryptionException()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDecryptionException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDecryptionException obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an owned native exception; null argument collections are passed as zero pointers
  /// through getCPtr.
  /// </summary>
  public MgDecryptionException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgDecryptionException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true)
  {
  }
}
}
