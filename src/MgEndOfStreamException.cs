/*
 * Defines two stacked wrappers over native exceptions, MgStreamIoException under MgIoException and
 * MgEndOfStreamException under MgStreamIoException. Building the end-of-stream wrapper converts
 * its pointer to the stream-I/O form, and that constructor converts it again to the I/O form, so
 * each level keeps its own pointer to one native object. Disposal runs from the most derived level
 * down, and all levels share one inherited ownership flag.
 */
namespace OSGeo.MapGuide {
using System;

public class MgStreamIoException : MgIoException {
  private IntPtr swigCPtr;

  public MgStreamIoException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgStreamIoExceptionToMgIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgStreamIoException() : this(IntPtr.Zero, false) {
  }

  ~MgStreamIoException() {
    Dispose();
  }

  public override void Dispose() {
    // When MgStreamIoException is itself the most derived type, this is the level that deletes the
    // native object.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgStreamIoException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgStreamIoException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgStreamIoException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgStreamIoException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

public class MgEndOfStreamException : MgStreamIoException {
  private IntPtr swigCPtr;

  public MgEndOfStreamException(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgEndOfStreamExceptionToMgStreamIoException(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected MgEndOfStreamException() : this(IntPtr.Zero, false) {
  }

  ~MgEndOfStreamException() {
    Dispose();
  }

  public override void Dispose() {
    // Once this level deletes the object the flag is false, so the check in
    // MgStreamIoException.Dispose fails and that level skips its own delete.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgEndOfStreamException(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgEndOfStreamException obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

	public MgEndOfStreamException(string methodName, int lineNumber, string fileName, MgStringCollection whatArguments, string whyMessageId, MgStringCollection whyArguments) : this(MapGuideApiPINVOKE.new_MgEndOfStreamException(methodName, lineNumber, fileName, MgStringCollection.getCPtr(whatArguments), whyMessageId, MgStringCollection.getCPtr(whyArguments)), true) {
	}
}

}
