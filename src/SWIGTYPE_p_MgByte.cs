/// <summary>
/// Wraps a raw native pointer in an object and hands it back to internal code through a static
/// accessor.
/// </summary>
public class SWIGTYPE_p_MgByte {
    private System.IntPtr swigCPtr;
    public SWIGTYPE_p_MgByte(System.IntPtr cPtr, bool bFutureUse) {
      swigCPtr = cPtr;
    }
    protected SWIGTYPE_p_MgByte() {
      swigCPtr = System.IntPtr.Zero;
    }
    internal static System.IntPtr getCPtr(SWIGTYPE_p_MgByte obj) {
      // A null wrapper yields a zero pointer instead of throwing.
      return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
    }
}
