/*
 * Wraps a native byte reader that can be built from a string and a MIME type. It returns its
 * contents and MIME type as managed strings.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgByteReader : MgSerializable {
  private IntPtr swigCPtr;

  public MgByteReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgByteReaderToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgByteReader() : this(IntPtr.Zero, false) {
  }

  ~MgByteReader() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgByteReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgByteReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public MgByteReader(string contents, string mimeType) : this(MapGuideApiPINVOKE.new_MgByteReader(contents, mimeType), true) {
  }

  /// <summary>
  /// Overrides object.ToString, so formatting or concatenating a reader makes this native call.
  /// </summary>
  public override string ToString() {
    // The native call returns a UTF-16 buffer. PtrToStringUni copies it into a managed string,
    // then FreeCoTaskMem releases it, so the returned string does not depend on native memory.
    IntPtr cPtr = MapGuideApiPINVOKE.MgByteReader_ToString(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual string GetMimeType() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgByteReader_GetMimeType(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }
}

}
