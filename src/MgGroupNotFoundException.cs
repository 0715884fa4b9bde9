/*
 * Wraps a native exception object that derives from MgApplicationException. It can adopt an
 * existing pointer, or create and own a new native exception from the six constructor arguments.
 */
namespace OSGeo.MapGuide {
using System;

public class MgGroupNotFoundException : MgApplicationException {
  private IntPtr swigCPtr;

  public MgGroupNotFoundException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgGroupNotFoundExceptionToMgApplicationException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  internal static IntPtr getCPtr(MgGroupNotFoundException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  ~MgGroupNotFoundException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgGroupNotFoundException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Wrapper with no native object and no ownership. Only derived classes can build one.
  /// </summary>
  protected MgGroupNotFoundException() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// All six arguments go to the native constructor. The two string collections travel as native
  /// pointers, with null becoming zero.
  /// </summary>
  public MgGroupNotFoundException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgGroupNotFoundException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
