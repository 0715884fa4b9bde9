/*
 * Wraps a native not-found exception object behind an IntPtr handle, deriving from
 * MgSystemException. The constructors hand the base class a pointer converted to the base type
 * while keeping the original pointer here. Dispose releases this level's native object before
 * delegating to the base.
 */
namespace OSGeo.MapGuide {
using System;

public class MgObjectNotFoundException : MgSystemException {
  private IntPtr swigCPtr;
  
  public MgObjectNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgObjectNotFoundExceptionToMgSystemException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgObjectNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgObjectNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    // The inherited ownership flag is cleared before the delete, so base.Dispose, called at the
    // end, sees it as false.
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgObjectNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgObjectNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public MgObjectNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgObjectNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
