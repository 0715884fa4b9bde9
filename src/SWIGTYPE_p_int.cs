/// <summary>
/// Holds a raw native pointer without ownership or disposal. The constructor's second argument is
/// unused, and getCPtr returns IntPtr.Zero for null.
/// </summary>
public class SWIGTYPE_p_int {
    private System.IntPtr swigCPtr;
    public SWIGTYPE_p_int(System.IntPtr cPtr, bool bFutureUse) {
      swigCPtr = cPtr;
    }
    protected SWIGTYPE_p_int() {
      swigCPtr = System.IntPtr.Zero;
    }
    internal static System.IntPtr getCPtr(SWIGTYPE_p_int obj) {
      return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
    }
}
