/*
 * Represents a native parameter-not-found exception as an MgApplicationException through an IntPtr
 * handle. The pointer given to the base is first converted to the base type. Disposal frees this
 * level's native object only when owned, then passes on to the base Dispose.
 */
namespace OSGeo.MapGuide {
using System;

public class MgParameterNotFoundException : MgApplicationException {
  private IntPtr swigCPtr;
  
  public MgParameterNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgParameterNotFoundExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgParameterNotFoundException() : this(IntPtr.Zero, false) {
  }

  ~MgParameterNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgParameterNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgParameterNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// whyMessageId and the argument collections are forwarded unchanged to the native constructor,
  /// and the resulting pointer is owned.
  /// </summary>
  public MgParameterNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgParameterNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
