/*
 * Wraps a native SQL data reader and declares only lifecycle code. The upcast pointer goes to
 * MgReader, and Dispose deletes the native reader when owned before the base disposes.
 */
namespace OSGeo.MapGuide {
using System;

public class MgSqlDataReader : MgReader {
  private IntPtr swigCPtr;
  
  public MgSqlDataReader(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgSqlDataReaderToMgReader(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  /// <summary>
  /// Zero pointer and no ownership, so disposing a subclass built this way deletes nothing here.
  /// </summary>
  protected MgSqlDataReader() : this(IntPtr.Zero, false) {
  }

  ~MgSqlDataReader() {
    Dispose();
  }
  
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgSqlDataReader(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgSqlDataReader obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

}

}
