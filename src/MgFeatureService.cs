 /*
  * Exposes feature-service operations to .NET by passing each call, with the swigCPtr handle, to a
  * native object through MapGuideApiPINVOKE. The base class holds a separately converted form of
  * the same pointer. Methods that return objects give the native result pointer, its class id and
  * an ownership flag of true to createObject, then cast the result; a zero pointer comes back as
  * null. Methods that return strings copy a native UTF-16 buffer and then free it. Dispose, also
  * reached from the finalizer, deletes the native object at most once when this wrapper owns it,
  * then calls the base Dispose.
  */
 using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

public class MgFeatureService : MgService {
  /// <summary>
  /// Raw native handle for this object as a MgFeatureService, which every MgFeatureService_ entry
  /// point takes. The base class gets a converted pointer instead. Dispose sets this to
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null reference maps to IntPtr.Zero
  /// instead of throwing, so arguments can be given as null.
  /// </summary>
  internal new static IntPtr getCPtr(MgFeatureService obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps cPtr unchanged here but gives the base constructor the pointer returned by
  /// MgFeatureServiceToMgService, so each level holds the pointer form its own native calls use.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public MgFeatureService(IntPtr cPtr, bool cMemoryOwn) : base(MapGuideApiPINVOKE.MgFeatureServiceToMgService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Builds a wrapper with no native object and no ownership, so Dispose skips the delete because
  /// the pointer is zero.
  /// </summary>
  protected MgFeatureService() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MgFeatureService() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before the delete and swigCPtr is zeroed after it, so a second Dispose
    // finds nothing to free. swigCMemOwn is the inherited flag, so base.Dispose below already sees
    // it as false.
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapGuideApiPINVOKE.delete_MgFeatureService(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // Keeps the GC from running the finalizer, and so Dispose, again on a wrapper that was
    // disposed explicitly.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public virtual MgByteReader GetFeatureProviders() {
    // The reader is created with ownership true. A zero native result gives null, not an empty
    // reader.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetFeatureProviders(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgStringCollection GetConnectionPropertyValues(string providerName, string propertyName, string partialConnString) {
    // All three strings pass through unchanged. The collection that comes back is created with
    // ownership true.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetConnectionPropertyValues(swigCPtr, providerName, propertyName, partialConnString);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual bool TestConnection(string providerName, string connectionString) {
    // The two TestConnection overloads call separate native entry points: this one takes a
    // provider name and a connection string, the next one a resource identifier. The native
    // boolean is returned as is.
    return MapGuideApiPINVOKE.MgFeatureService_TestConnection__SWIG_0(swigCPtr, providerName, connectionString);
}

  public virtual bool TestConnection(MgResourceIdentifier resource) {
    // A null resource is sent as IntPtr.Zero through getCPtr.
    return MapGuideApiPINVOKE.MgFeatureService_TestConnection__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource));
  }

  public virtual MgByteReader GetCapabilities(string providerName) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetCapabilities(swigCPtr, providerName);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaName, MgStringCollection classNames) {
    // This overload sends classNames, and a null collection goes as IntPtr.Zero. The two-argument
    // overload calls a different native entry point that takes no class list.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_DescribeSchema__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName, MgStringCollection.getCPtr(classNames));
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaName) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_DescribeSchema__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName);
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaName, MgStringCollection classNames) {
    // The native call returns a UTF-16 buffer that this method must release. PtrToStringUni copies
    // it into a managed string first and FreeCoTaskMem then frees it, so the two steps cannot be
    // swapped. A zero pointer gives a null string, and FreeCoTaskMem ignores a zero pointer.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_DescribeSchemaAsXml__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName, MgStringCollection.getCPtr(classNames));
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaName) {
    // Uses the same copy-then-free string handling as the three-argument overload, but sends no
    // classNames argument.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_DescribeSchemaAsXml__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual string SchemaToXml(MgFeatureSchemaCollection schema) {
    // Sends the schema collection's native pointer and returns the native string, copied and then
    // freed as in DescribeSchemaAsXml.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_SchemaToXml(swigCPtr, MgFeatureSchemaCollection.getCPtr(schema));
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public virtual MgFeatureSchemaCollection XmlToSchema(string xml) {
    // The xml string is marshalled by the P/Invoke layer. The result is a new collection with
    // ownership true, or null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_XmlToSchema(swigCPtr, xml);
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options) {
    // A null options argument passes IntPtr.Zero. The cast throws InvalidCastException if
    // createObject returns an object that is not an MgFeatureReader.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_SelectFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(options));
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options, string coordinateSystem) {
    // Differs from the previous overload only by the extra coordinateSystem string, which goes to
    // its own native entry point.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_SelectFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(options), coordinateSystem);
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgDataReader SelectAggregate(MgResourceIdentifier resource, string className, MgFeatureAggregateOptions options) {
    // Returns an MgDataReader, not a feature reader. It follows the same rule: null for a zero
    // pointer, otherwise a wrapper with ownership true.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_SelectAggregate(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureAggregateOptions.getCPtr(options));
    return (cPtr == IntPtr.Zero) ? null : (MgDataReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, bool useTransaction) {
    // The commands travel as a single native collection pointer, and useTransaction is passed
    // through unchanged.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_UpdateFeatures(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureCommandCollection.getCPtr(commands), useTransaction);
    return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgFeatureReader GetLockedFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetLockedFeatures(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(options));
    return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgSqlDataReader ExecuteSqlQuery(MgResourceIdentifier resource, string sqlStatement) {
    // sqlStatement is sent as text with no checks in this wrapper. The reader follows the same
    // rule of null or an owned wrapper.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_ExecuteSqlQuery(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlStatement);
    return (cPtr == IntPtr.Zero) ? null : (MgSqlDataReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual int ExecuteSqlNonQuery(MgResourceIdentifier resource, string sqlNonSelectStatement) {
    // Returns the native int directly, with no object wrapping.
    return MapGuideApiPINVOKE.MgFeatureService_ExecuteSqlNonQuery(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlNonSelectStatement);
  }

  public virtual MgSpatialContextReader GetSpatialContexts(MgResourceIdentifier resource, bool bActiveOnly) {
    // bActiveOnly is forwarded unchanged. The same pattern serves GetLongTransactions below.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetSpatialContexts(swigCPtr, MgResourceIdentifier.getCPtr(resource), bActiveOnly);
    return (cPtr == IntPtr.Zero) ? null : (MgSpatialContextReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgLongTransactionReader GetLongTransactions(MgResourceIdentifier resource, bool bActiveOnly) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetLongTransactions(swigCPtr, MgResourceIdentifier.getCPtr(resource), bActiveOnly);
    return (cPtr == IntPtr.Zero) ? null : (MgLongTransactionReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual bool SetLongTransaction(MgResourceIdentifier featureSourceId, string longTransactionName) {
    // Returns the native boolean directly, and no wrapper object is created.
    return MapGuideApiPINVOKE.MgFeatureService_SetLongTransaction(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), longTransactionName);
  }

  public virtual MgStringCollection GetSchemas(MgResourceIdentifier resource) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetSchemas(swigCPtr, MgResourceIdentifier.getCPtr(resource));
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgStringCollection GetClasses(MgResourceIdentifier resource, string schemaName) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetClasses(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName);
    return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgClassDefinition GetClassDefinition(MgResourceIdentifier resource, string schemaName, string className) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetClassDefinition(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName, className);
    return (cPtr == IntPtr.Zero) ? null : (MgClassDefinition)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual void CreateFeatureSource(MgResourceIdentifier resource, MgFeatureSourceParams sourceParams) {
    MapGuideApiPINVOKE.MgFeatureService_CreateFeatureSource(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureSourceParams.getCPtr(sourceParams));
  }

  public virtual MgByteReader DescribeWfsFeatureType(MgResourceIdentifier featureSourceId, MgStringCollection featureClasses) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_DescribeWfsFeatureType(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), MgStringCollection.getCPtr(featureClasses));
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetWfsFeature(MgResourceIdentifier featureSourceId, string featureClass, MgStringCollection requiredProperties, string srs, string filter, int maxFeatures) {
    // All arguments pass through unchanged, including maxFeatures, which this wrapper does not
    // range-check. The result is an owned byte reader or null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetWfsFeature(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), featureClass, MgStringCollection.getCPtr(requiredProperties), srs, filter, maxFeatures);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader EnumerateDataStores(string providerName, string partialConnString) {
    // EnumerateDataStores and GetSchemaMapping take the same provider name and partial connection
    // string pair, and each returns an owned byte reader or null.
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_EnumerateDataStores(swigCPtr, providerName, partialConnString);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

  public virtual MgByteReader GetSchemaMapping(string providerName, string partialConnString) {
    IntPtr cPtr = MapGuideApiPINVOKE.MgFeatureService_GetSchemaMapping(swigCPtr, providerName, partialConnString);
    return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapGuideApiPINVOKE.createObject(MapGuideApiPINVOKE.getClassId(cPtr), cPtr, true);
  }

}

}
