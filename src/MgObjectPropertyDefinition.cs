/*
 * Exposes a property definition whose value is an object of another class, held in a native object
 * and reached through an IntPtr handle. Every getter and setter, and each property built on them,
 * calls into the native layer on every access with no managed caching. Getters that return
 * wrappers build a new managed object that owns its native pointer, or return null when the native
 * side returns no object.
 */
namespace OSGeo.MapGuide {
using System;

public class MgObjectPropertyDefinition : MgPropertyDefinition {
  private IntPtr swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted to MgPropertyDefinition, while swigCPtr keeps the
  /// original for this class's own native calls.
  /// </summary>
  public MgObjectPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgObjectPropertyDefinitionToMgPropertyDefinition(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }
  
  protected MgObjectPropertyDefinition() : this(IntPtr.Zero, false) {
  }

  ~MgObjectPropertyDefinition() {
    Dispose();
  }

  public override void Dispose() {
    if((swigCPtr != IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgObjectPropertyDefinition(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  internal static IntPtr getCPtr(MgObjectPropertyDefinition obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// Creates a new native definition with the given name and marks it owned, so Dispose or the
  /// finalizer frees it.
  /// </summary>
  public MgObjectPropertyDefinition(string name) : this(MapGuideApiPINVOKE.new_MgObjectPropertyDefinition(name), true) {
  }

  public MgClassDefinition GetClassDefinition() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgObjectPropertyDefinition_GetClassDefinition(swigCPtr);
    // getClassId picks the concrete wrapper type for the returned pointer, and the cast throws
    // InvalidCastException if that type is not an MgClassDefinition.
    return (cPtr == IntPtr.Zero) ? null : (MgClassDefinition)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public int GetObjectType() {
    return MapGuideApiPINVOKE.MgObjectPropertyDefinition_GetObjectType(swigCPtr);
  }

  public int GetOrderType() {
    return MapGuideApiPINVOKE.MgObjectPropertyDefinition_GetOrderType(swigCPtr);
  }

  public MgDataPropertyDefinition GetIdentityProperty() {
    IntPtr cPtr = MapGuideApiPINVOKE.MgObjectPropertyDefinition_GetIdentityProperty(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgDataPropertyDefinition)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public void SetClassDefinition(MgClassDefinition classDef) {
    // A null classDef reaches the native setter as IntPtr.Zero through getCPtr.
    MapGuideApiPINVOKE.MgObjectPropertyDefinition_SetClassDefinition(swigCPtr, MgClassDefinition.getCPtr(classDef));
  }

  public void SetObjectType(int objType) {
    MapGuideApiPINVOKE.MgObjectPropertyDefinition_SetObjectType(swigCPtr, objType);
  }

  public void SetOrderType(int orderType) {
    MapGuideApiPINVOKE.MgObjectPropertyDefinition_SetOrderType(swigCPtr, orderType);
  }

  public void SetIdentityProperty(MgDataPropertyDefinition propDef) {
    MapGuideApiPINVOKE.MgObjectPropertyDefinition_SetIdentityProperty(swigCPtr, MgDataPropertyDefinition.getCPtr(propDef));
  }

  public MgClassDefinition ClassDefinition {
    set {
      SetClassDefinition(value);
    }
    get {
      return GetClassDefinition();
    }
  } 

  public int ObjectType {
    set {
      SetObjectType(value);
    }
    get {
      return GetObjectType();
    }
  } 

  public int OrderType {
    set {
      SetOrderType(value);
    }
    get {
      return GetOrderType();
    }
  } 

  public MgDataPropertyDefinition IdentityProperty {
    set {
      SetIdentityProperty(value);
    }
    get {
      return GetIdentityProperty();
    }
  } 

}

}
