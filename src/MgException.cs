/*
 * Root of the exception wrappers. It derives from System.Exception so native errors can be thrown
 * and caught in .NET, holds the shared ownership flag, and reads the message from the native
 * object.
 */
namespace OSGeo.MapGuide {
using System;
using System.Runtime.InteropServices;

public class MgException : System.Exception, IDisposable {
  private IntPtr swigCPtr;
  protected bool swigCMemOwn;

  public MgException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  protected MgException() : this(IntPtr.Zero, false) {
  }

  ~MgException() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
  }

  internal static IntPtr getCPtr(MgException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The message is fetched and copied on each access. After Dispose the pointer is zero, and the
  /// native call receives that zero.
  /// </summary>
  public override string Message {
    get {
      IntPtr cPtr = MapGuideApiPINVOKE.MgException_GetExceptionMessage(swigCPtr);
      string ret = Marshal.PtrToStringUni(cPtr);
      Marshal.FreeCoTaskMem(cPtr);
      return ret;
    }
  }
}

}
