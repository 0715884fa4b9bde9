/*
 * Holds a file version and a schema version in a native serializable object; the setters pass
 * strings straight to native code and the getters copy the native strings back into managed ones.
 */
namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;

public class MgDwfVersion : MgSerializable {
  private IntPtr swigCPtr;

  public MgDwfVersion(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgDwfVersionToMgSerializable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgDwfVersion() : this(IntPtr.Zero, false) {
  }

  ~MgDwfVersion() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgDwfVersion(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgDwfVersion obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgDwfVersion(string fileVersion, string schemaVersion) : this(MapGuideApiPINVOKE.new_MgDwfVersion(fileVersion, schemaVersion), true) {
	}

	public string GetFileVersion() {
		IntPtr ptr = MapGuideApiPINVOKE.MgDwfVersion_GetFileVersion(swigCPtr);
		// Copies the UTF-16 text into a managed string before the native buffer is freed, so the
		// returned value stays valid; a zero pointer yields null.
		string ret = Marshal.PtrToStringUni(ptr);
		// The buffer is released with the COM task allocator, so the native side has to allocate
		// it that way.
		Marshal.FreeCoTaskMem(ptr);
		return ret;
	}

	public void SetFileVersion(string fileVersion) {
		MapGuideApiPINVOKE.MgDwfVersion_SetFileVersion(swigCPtr, fileVersion);
	}

	public string GetSchemaVersion() {
		IntPtr ptr = MapGuideApiPINVOKE.MgDwfVersion_GetSchemaVersion(swigCPtr);
		string ret = Marshal.PtrToStringUni(ptr);
		Marshal.FreeCoTaskMem(ptr);
		return ret;
	}

	public void SetSchemaVersion(string schemaVersion) {
		MapGuideApiPINVOKE.MgDwfVersion_SetSchemaVersion(swigCPtr, schemaVersion);
	}
}

}
