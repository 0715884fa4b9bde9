/// <summary>
/// Holds a raw native pointer with no ownership and no disposal. The constructor's second argument
/// is ignored, and getCPtr maps null to IntPtr.Zero.
/// </summary>
public class SWIGTYPE_p_MgStream {
    private System.IntPtr swigCPtr;
    public SWIGTYPE_p_MgStream(System.IntPtr cPtr, bool bFutureUse) {
      swigCPtr = cPtr;
    }
    protected SWIGTYPE_p_MgStream() {
      swigCPtr = System.IntPtr.Zero;
    }
    internal static System.IntPtr getCPtr(SWIGTYPE_p_MgStream obj) {
      return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
    }
}
