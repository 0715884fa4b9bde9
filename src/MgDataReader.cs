/*
 * Wraps a native data reader as an MgReader; it adds no members of its own, so all reading goes
 * through the inherited MgReader methods.
 */
using System;

namespace OSGeo.MapGuide
{
public class MgDataReader : MgReader
{
  private new IntPtr swigCPtr;

  public MgDataReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDataReaderToMgReader(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgDataReader() : this(IntPtr.Zero, false)
  {
  }

  ~MgDataReader()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn)
    {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDataReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    // MgReader.Dispose runs next and skips its own delete, since the shared ownership flag is
    // already false.
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDataReader obj)
  {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
}
}
