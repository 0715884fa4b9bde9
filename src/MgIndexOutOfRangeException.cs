/*
 * Wraps a native index-out-of-range exception. It is built either around an existing pointer or
 * from message details, and Dispose deletes the native object when this wrapper owns it.
 */
namespace OSGeo.MapGuide {
using System;

public class MgIndexOutOfRangeException : MgOutOfRangeException {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base gets the pointer converted by MgIndexOutOfRangeExceptionToMgOutOfRangeException, and
  /// this class keeps the original for its own native calls.
  /// </summary>
  public MgIndexOutOfRangeException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgIndexOutOfRangeExceptionToMgOutOfRangeException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgIndexOutOfRangeException() : this(IntPtr.Zero, false) {
  }

  ~MgIndexOutOfRangeException() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgIndexOutOfRangeException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgIndexOutOfRangeException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native exception and owns it (true). Null string collections are passed as
  /// IntPtr.Zero.
  /// </summary>
  public MgIndexOutOfRangeException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgIndexOutOfRangeException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
  }

}

}
