/*
 * Managed handle for a native operation-processing exception, layered under
 * MgApplicationException. Each level keeps its own pointer field. Dispose deletes the native
 * object only when this wrapper owns it, then clears its pointer and chains to the base class.
 */
namespace OSGeo.MapGuide {
using System;

public class MgOperationProcessingException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgOperationProcessingException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgOperationProcessingExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// The parameterless constructor yields a wrapper with a zero pointer and no ownership, so
  /// Dispose never calls the native delete for it.
  /// </summary>
  protected MgOperationProcessingException() : this(IntPtr.Zero, false) {
  }

  ~MgOperationProcessingException() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgOperationProcessingException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgOperationProcessingException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public MgOperationProcessingException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgOperationProcessingException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
