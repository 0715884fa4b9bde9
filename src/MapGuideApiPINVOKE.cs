/*
 * Declares the native entry points of the MapGuideApi library for platform invoke, and turns
 * native objects and native errors into managed objects. Native objects cross only as raw IntPtr
 * values; otherwise the externs take strings, take and return numbers and bools, and take the one
 * callback delegate. On first use of the class, its static constructor registers ThrowException
 * with the native library. From then on, an error pointer handed to that callback gets its class
 * id from getClassId, is wrapped by createObject through the classes table, and is thrown as an
 * MgException. createObject is the single place where a class id becomes a managed type.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

[module: DefaultCharSet(CharSet.Unicode)]

namespace OSGeo.MapGuide {

// The module class the wrappers call: one extern for every native member, and the two
// helpers that wrap a native object pointer in the wrapper class its class id names.
internal class MapGuideApiPINVOKE {
  /// <summary>
  /// Every DllImport below names this one library. No extension is given, so the runtime tries the
  /// platform's usual file names when loading it. The file is loaded on the first call, not at
  /// startup, and a missing file surfaces then as DllNotFoundException.
  /// </summary>
  const string Library = "MapGuideApi";

  // The class ids, in the order of the native side's list (stubs/MapGuideApi).
  static readonly Type[] classes = {
    typeof(MgAggregateGeometry),
    typeof(MgApplicationException),
    typeof(MgArcSegment),
    typeof(MgBatchPropertyCollection),
    typeof(MgByteReader),
    typeof(MgClassDefinition),
    typeof(MgCollection),
    typeof(MgCoordinate),
    typeof(MgCoordinateCollection),
    typeof(MgCoordinateIterator),
    typeof(MgCoordinateSystemComputationFailedException),
    typeof(MgCoordinateSystemConversionFailedException),
    typeof(MgCoordinateSystemTransformFailedException),
    typeof(MgCoordinateXY),
    typeof(MgCoordinateXYM),
    typeof(MgCoordinateXYZ),
    typeof(MgCoordinateXYZM),
    typeof(MgCreateSdfParams),
    typeof(MgCurve),
    typeof(MgCurvePolygon),
    typeof(MgCurvePolygonCollection),
    typeof(MgCurveRing),
    typeof(MgCurveRingCollection),
    typeof(MgCurveSegment),
    typeof(MgCurveSegmentCollection),
    typeof(MgCurveString),
    typeof(MgCurveStringCollection),
    typeof(MgDataPropertyDefinition),
    typeof(MgDataReader),
    typeof(MgDateTime),
    typeof(MgDateTimeException),
    typeof(MgDateTimeProperty),
    typeof(MgDbException),
    typeof(MgDbXmlException),
    typeof(MgDecryptionException),
    typeof(MgDeleteFeatures),
    typeof(MgDirectoryNotFoundException),
    typeof(MgDisposable),
    typeof(MgDisposableCollection),
    typeof(MgDivideByZeroException),
    typeof(MgDomainException),
    typeof(MgDoubleProperty),
    typeof(MgDrawingService),
    typeof(MgDuplicateDirectoryException),
    typeof(MgDuplicateFileException),
    typeof(MgDuplicateGroupException),
    typeof(MgDuplicateNameException),
    typeof(MgDuplicateObjectException),
    typeof(MgDuplicateParameterException),
    typeof(MgDuplicateRepositoryException),
    typeof(MgDuplicateResourceDataException),
    typeof(MgDuplicateResourceException),
    typeof(MgDuplicateRoleException),
    typeof(MgDuplicateServerException),
    typeof(MgDuplicateSessionException),
    typeof(MgDuplicateUserException),
    typeof(MgDwfException),
    typeof(MgDwfSectionNotFoundException),
    typeof(MgDwfSectionResourceNotFoundException),
    typeof(MgDwfVersion),
    typeof(MgEmptyFeatureSetException),
    typeof(MgEncryptionException),
    typeof(MgEndOfStreamException),
    typeof(MgEnvelope),
    typeof(MgException),
    typeof(MgFdoException),
    typeof(MgFeatureAggregateOptions),
    typeof(MgFeatureCommand),
    typeof(MgFeatureCommandCollection),
    typeof(MgFeatureQueryOptions),
    typeof(MgFeatureReader),
    typeof(MgFeatureSchema),
    typeof(MgFeatureSchemaCollection),
    typeof(MgFeatureService),
    typeof(MgFeatureServiceException),
    typeof(MgFeatureSourceParams),
    typeof(MgFileIoException),
    typeof(MgFileNotFoundException),
    typeof(MgGeometricEntity),
    typeof(MgGeometricPropertyDefinition),
    typeof(MgGeometry),
    typeof(MgGeometryCollection),
    typeof(MgGeometryComponent),
    typeof(MgGeometryException),
    typeof(MgGeometryFactory),
    typeof(MgGeometryProperty),
    typeof(MgGeometryTypeInfo),
    typeof(MgGroupNotFoundException),
    typeof(MgGuardDisposable),
    typeof(MgGwsFeatureReader),
    typeof(MgHttpHeader),
    typeof(MgHttpPrimitiveValue),
    typeof(MgHttpRequest),
    typeof(MgHttpRequestMetadata),
    typeof(MgHttpRequestParam),
    typeof(MgHttpResponse),
    typeof(MgHttpResult),
    typeof(MgIndexOutOfRangeException),
    typeof(MgInsertFeatures),
    typeof(MgInt16Property),
    typeof(MgInt32Property),
    typeof(MgInt64Property),
    typeof(MgIntCollection),
    typeof(MgInvalidArgumentException),
    typeof(MgInvalidCastException),
    typeof(MgInvalidCoordinateSystemException),
    typeof(MgInvalidCoordinateSystemTypeException),
    typeof(MgInvalidCoordinateSystemUnitsException),
    typeof(MgInvalidDwfPackageException),
    typeof(MgInvalidDwfSectionException),
    typeof(MgInvalidFeatureSourceException),
    typeof(MgInvalidIpAddressException),
    typeof(MgInvalidLicenseException),
    typeof(MgIoException),
    typeof(MgLineString),
    typeof(MgLineStringCollection),
    typeof(MgLinearRing),
    typeof(MgLinearRingCollection),
    typeof(MgLinearSegment),
    typeof(MgLongTransactionReader),
    typeof(MgMultiCurvePolygon),
    typeof(MgMultiCurveString),
    typeof(MgMultiGeometry),
    typeof(MgMultiLineString),
    typeof(MgMultiPoint),
    typeof(MgMultiPolygon),
    typeof(MgNotFiniteNumberException),
    typeof(MgNotImplementedException),
    typeof(MgNullArgumentException),
    typeof(MgNullPropertyValueException),
    typeof(MgNullReferenceException),
    typeof(MgNullableProperty),
    typeof(MgObjectNotFoundException),
    typeof(MgObjectPropertyDefinition),
    typeof(MgOperationProcessingException),
    typeof(MgOutOfMemoryException),
    typeof(MgOutOfRangeException),
    typeof(MgOverflowException),
    typeof(MgPackageStatusInformation),
    typeof(MgParameterNotFoundException),
    typeof(MgPathTooLongException),
    typeof(MgPlatformNotSupportedException),
    typeof(MgPlotSpecification),
    typeof(MgPoint),
    typeof(MgPointCollection),
    typeof(MgPolygon),
    typeof(MgPolygonCollection),
    typeof(MgProperty),
    typeof(MgPropertyCollection),
    typeof(MgPropertyDefinition),
    typeof(MgRaster),
    typeof(MgRasterProperty),
    typeof(MgRasterPropertyDefinition),
    typeof(MgReader),
    typeof(MgRegion),
    typeof(MgRepositoryCreationFailedException),
    typeof(MgRepositoryNotFoundException),
    typeof(MgRepositoryNotOpenException),
    typeof(MgRepositoryOpenFailedException),
    typeof(MgResourceBusyException),
    typeof(MgResourceIdentifier),
    typeof(MgRing),
    typeof(MgSerializable),
    typeof(MgService),
    typeof(MgSite),
    typeof(MgSiteConnection),
    typeof(MgSiteInfo),
    typeof(MgSpatialContextReader),
    typeof(MgSqlDataReader),
    typeof(MgStreamIoException),
    typeof(MgStringCollection),
    typeof(MgStringProperty),
    typeof(MgSystemException),
    typeof(MgThirdPartyException),
    typeof(MgTransform),
    typeof(MgUserInformation),
    typeof(MgWarnings),
  };

  /// <summary>
  /// Shape of the error callback: it receives only the native exception pointer and returns
  /// nothing. The delegate has no UnmanagedFunctionPointer attribute, so it uses the platform's
  /// default calling convention, and the native callback type has to match that convention.
  /// </summary>
  internal delegate void ExceptionCallback(IntPtr exception);

  /// <summary>
  /// Held in a static field so the delegate stays reachable for the life of the process. The native
  /// side keeps only a function pointer; if the delegate were collected, that pointer would dangle
  /// and the next callback would fail. Static field initializers run before the static constructor
  /// body, so this field is already set when registration happens.
  /// </summary>
  static readonly ExceptionCallback exceptionCallback = ThrowException;

  /// <summary>
  /// Runs once, before the first access to any member of this class, so the callback is in place
  /// before any export is reached. RegisterExceptionCallback is the first native call, so a library
  /// that cannot be loaded fails here with TypeInitializationException. Every later use of the
  /// class then throws again.
  /// </summary>
  static MapGuideApiPINVOKE() {
    RegisterExceptionCallback(exceptionCallback);
  }

  /// <summary>
  /// Asks the native side for the pointer's class id, wraps the pointer in the matching managed
  /// type with true as the second constructor argument, and throws the result. The cast requires
  /// that id to name an MgException type; any other type makes the cast throw InvalidCastException
  /// instead. If createObject itself fails, that failure is what propagates.
  /// </summary>
  static void ThrowException(IntPtr exception) {
    throw (MgException)createObject(getClassId(exception), exception, true);
  }

  /// <summary>
  /// Looks up the type by indexing classes with classId, then builds an instance by reflection from
  /// cPtr and ownMemory. Each listed type needs an instance constructor taking (IntPtr, bool),
  /// public or not; without one, MissingMethodException is thrown. An id below zero or past the end
  /// of the table throws IndexOutOfRangeException. A type inserted anywhere in the table shifts
  /// every later id by one. Example: createObject(2, p, false) builds new MgArcSegment(p, false),
  /// because MgArcSegment is third in the list.
  /// </summary>
  internal static object createObject(int classId, IntPtr cPtr, bool ownMemory) {
    // The null binder and null culture select the default binder and the current culture. The
    // argument array must follow the constructor's parameter order, pointer first. An exception
    // thrown by the constructor arrives wrapped in TargetInvocationException, since
    // Activator.CreateInstance reports constructor failures that way.
    return Activator.CreateInstance(classes[classId], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { cPtr, ownMemory }, null);
  }

  /// <summary>
  /// Passes the delegate to the native side, which receives a function pointer for it. It is
  /// private and called only from the static constructor, so registration happens once per process.
  /// </summary>
  [DllImport(Library)]
  static extern void RegisterExceptionCallback(ExceptionCallback callback);

  /// <summary>
  /// Returns the native side's class id for an object pointer. The result is used as an index into
  /// classes, so it is only meaningful while the table and the native list agree. It is public, so
  /// code outside this class can pair it with createObject the way ThrowException does.
  /// </summary>
  [DllImport(Library)]
  public static extern int getClassId(IntPtr cPtr);

  /// <summary>
  /// Exports named in the form &lt;Class&gt;To&lt;Base&gt;, starting with this one, each take one
  /// object pointer and return one pointer; the name pairs a class with its parent. The managed
  /// signature does not check that the pointer passed in belongs to the named class. Any IntPtr
  /// compiles, so callers must pass only pointers they got for that class.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgAggregateGeometryToMgGeometry(IntPtr jarg1);

  /// <summary>
  /// Counts come back as a 32-bit int, so no count reported through this file can exceed
  /// 2,147,483,647.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgAggregateGeometry_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgApplicationExceptionToMgException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgArcSegmentToMgCurveSegment(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgBatchPropertyCollectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Adds one object, passed by pointer, to the batch and returns nothing, so the call yields no
  /// count or index. By name, this is the native side of the example's rows.Add, which its loop
  /// calls three times, once per row.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgBatchPropertyCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgByteReaderToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Text results, starting here, are declared as IntPtr rather than string. The marshaller
  /// therefore neither converts nor frees the returned buffer; reading it as text and releasing it
  /// are left to the calling code. A null pointer from the native side arrives as IntPtr.Zero.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgByteReader_GetMimeType(IntPtr jarg1);

  /// <summary>
  /// ToString here, and each ToXml export below, returns its text as a raw pointer under the same
  /// rule, not as a managed string.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgByteReader_ToString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgClassDefinitionToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgClassDefinition_GetName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCollectionToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// MgCollection itself declares Clear, GetCount, RemoveAt and ToXml, with no Add or GetItem.
  /// Adding and reading items goes through the derived collection exports, each of which passes its
  /// item in its own form: pointer, int or string.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// The index is a 32-bit signed int passed by value. Nothing on this side checks it against
  /// GetCount, so a negative or too-large index reaches the native code as given.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgCollection_ToXml(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateCollectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Appends one coordinate pointer. The example's loop adds five coordinates this way, the fifth
  /// equal to the first, before it passes the collection to CreateLinearRing.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgCoordinateCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateIteratorToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Returns a pointer to the iterator's current coordinate. The example calls GetCurrent only
  /// after MoveNext has returned true, the order its loop keeps.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCoordinateIterator_GetCurrent(IntPtr jarg1);

  /// <summary>
  /// bool results and arguments carry no MarshalAs attribute anywhere in this file. The runtime
  /// therefore marshals each as a 4-byte value, in which zero means false and any other value means
  /// true.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgCoordinateIterator_MoveNext(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateSystemComputationFailedExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateSystemConversionFailedExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateSystemTransformFailedExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// The four coordinate classes XY, XYM, XYZ and XYZM each have their own GetDimension, GetM,
  /// GetX, GetY and GetZ exports, with identical shapes: an object pointer in, an int or a double
  /// out. All four declare all five getters, GetM and GetZ on XY included.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCoordinateXYMToMgCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCoordinateXYM_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYM_GetM(IntPtr jarg1);

  /// <summary>
  /// Coordinate values cross as 64-bit doubles by value, so they keep full precision in both
  /// directions, and NaN and infinities pass through unchanged.
  /// </summary>
  [DllImport(Library)]
  public static extern double MgCoordinateXYM_GetX(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYM_GetY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYM_GetZ(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateXYToMgCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateXYZMToMgCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCoordinateXYZM_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZM_GetM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZM_GetX(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZM_GetY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZM_GetZ(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCoordinateXYZToMgCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCoordinateXYZ_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZ_GetM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZ_GetX(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZ_GetY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXYZ_GetZ(IntPtr jarg1);

  /// <summary>
  /// These XY getters are separate exports from MgCoordinate's own getters below. Which native
  /// function runs depends only on the export name called, not on the object the pointer refers to.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgCoordinateXY_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXY_GetM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXY_GetX(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXY_GetY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinateXY_GetZ(IntPtr jarg1);

  /// <summary>
  /// MgCoordinate's getters take the base-class pointer. The example prints X and Y of each
  /// coordinate its iterator yields. If the iterator yields them in the order they were added, the
  /// printed pairs are (0, 0), (4, 0), (4, 3), (0, 3) and (0, 0).
  /// </summary>
  [DllImport(Library)]
  public static extern int MgCoordinate_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinate_GetM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinate_GetX(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinate_GetY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCoordinate_GetZ(IntPtr jarg1);

  /// <summary>
  /// MgCreateSdfParams has a getter and a setter for each of the coordinate system WKT, the spatial
  /// context name and description, the XY and Z tolerances, and the feature schema. Text getters
  /// return raw pointers, text setters take managed strings, and the schema passes as a pointer
  /// both ways.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCreateSdfParamsToMgFeatureSourceParams(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCreateSdfParams_GetCoordinateSystemWkt(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCreateSdfParams_GetFeatureSchema(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCreateSdfParams_GetSpatialContextDescription(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCreateSdfParams_GetSpatialContextName(IntPtr jarg1);

  /// <summary>
  /// Tolerances cross as doubles in both directions. There is no range check on this side, so zero
  /// or negative values reach the native code as given.
  /// </summary>
  [DllImport(Library)]
  public static extern double MgCreateSdfParams_GetXYTolerance(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgCreateSdfParams_GetZTolerance(IntPtr jarg1);

  /// <summary>
  /// String arguments are marshaled as null-terminated UTF-16 because of the module-wide
  /// DefaultCharSet(CharSet.Unicode) attribute. A null string arrives as a null pointer, and text
  /// after an embedded '\0' is invisible to code that reads up to the terminator. The buffer is
  /// only guaranteed for the length of the call, so native code that keeps the text has to copy it.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetCoordinateSystemWkt(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetFeatureSchema(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetSpatialContextDescription(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetSpatialContextName(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetXYTolerance(IntPtr jarg1, double jarg2);

  [DllImport(Library)]
  public static extern void MgCreateSdfParams_SetZTolerance(IntPtr jarg1, double jarg2);

  /// <summary>
  /// Each curve collection (polygons, rings, segments and strings) has the same ten members: Add,
  /// Clear, Contains, GetCount, GetItem, IndexOf, Insert, Remove, RemoveAt and SetItem. The
  /// geometry and disposable collections further down have them as well. Each takes the collection
  /// pointer first.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygonCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgCurvePolygonCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurvePolygonCollection_Clear(IntPtr jarg1);

  /// <summary>
  /// Contains and Remove answer with a bool and IndexOf with an int. The item is passed as a
  /// pointer, and what makes two items equal is decided on the native side, not here.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgCurvePolygonCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgCurvePolygonCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// GetItem takes the index as its second argument and returns the item's pointer; the index is
  /// not checked on this side.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygonCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgCurvePolygonCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Insert and SetItem take the index before the item pointer, while Add takes only the item. An
  /// int and an IntPtr swapped would not compile, so the types enforce this order.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgCurvePolygonCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgCurvePolygonCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurvePolygonCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgCurvePolygonCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Copy, GetDimension, IsClosed, IsEmpty and Transform recur, under their own class prefix, on
  /// MgCurveRing, MgCurveString, MgPoint and each Multi class below. GetGeometryType recurs on all
  /// of those except MgCurveRing.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygonToMgRegion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygon_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurvePolygon_GetDimension(IntPtr jarg1);

  /// <summary>
  /// The exterior ring comes back as a single pointer. Interior rings are fetched one at a time by
  /// an int index, and GetInteriorRingCount gives the count to loop over.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygon_GetExteriorRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurvePolygon_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygon_GetInteriorRing(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgCurvePolygon_GetInteriorRingCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurvePolygon_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurvePolygon_IsEmpty(IntPtr jarg1);

  /// <summary>
  /// Transform takes the geometry pointer and a second pointer and returns a pointer rather than
  /// void, so its outcome has to be taken from the return value.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurvePolygon_Transform(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Same ten-member collection shape as the curve polygon collection above, with ring pointers as
  /// its items.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurveRingCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgCurveRingCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveRingCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveRingCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgCurveRingCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveRingCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgCurveRingCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveRingCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgCurveRingCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveRingCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgCurveRingCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgCurveRingToMgRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveRing_Copy(IntPtr jarg1);

  /// <summary>
  /// MgCurveRing reports a component type, not a geometry type. Its segments are reached by index
  /// through GetCount and GetSegment.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgCurveRing_GetComponentType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurveRing_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurveRing_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveRing_GetSegment(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern bool MgCurveRing_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveRing_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveRing_Transform(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Collection of curve segment pointers, with the same members as the other curve collections.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurveSegmentCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgCurveSegmentCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveSegmentCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveSegmentCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgCurveSegmentCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveSegmentCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgCurveSegmentCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveSegmentCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgCurveSegmentCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveSegmentCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgCurveSegmentCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgCurveSegmentToMgGeometryComponent(IntPtr jarg1);

  /// <summary>
  /// Curve string collection. Its items and those of the segment collection above are both plain
  /// IntPtr, so nothing at compile time stops a pointer of the wrong class from being added to
  /// either.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurveStringCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgCurveStringCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveStringCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveStringCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgCurveStringCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveStringCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgCurveStringCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveStringCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgCurveStringCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgCurveStringCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgCurveStringCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgCurveStringToMgCurve(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveString_Copy(IntPtr jarg1);

  /// <summary>
  /// MgCurveString has GetCount and GetSegment like MgCurveRing, plus start and end coordinate
  /// getters that MgCurveRing lacks.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgCurveString_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurveString_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveString_GetEndCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgCurveString_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveString_GetSegment(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgCurveString_GetStartCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveString_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgCurveString_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurveString_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgCurveToMgGeometry(IntPtr jarg1);

  /// <summary>
  /// MgCurve's own start and end getters take the base pointer. MgCurveString's versions above are
  /// separate exports with the same shape.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgCurve_GetEndCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgCurve_GetStartCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDataPropertyDefinitionToMgPropertyDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDataPropertyDefinition_GetDataType(IntPtr jarg1);

  /// <summary>
  /// The default value comes back as a raw text pointer but is set from a managed string, the same
  /// split the other text properties here have.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDataPropertyDefinition_GetDefaultValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDataPropertyDefinition_GetLength(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDataPropertyDefinition_GetNullable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDataPropertyDefinition_GetPrecision(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDataPropertyDefinition_GetReadOnly(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDataPropertyDefinition_GetScale(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDataPropertyDefinition_IsAutoGenerated(IntPtr jarg1);

  /// <summary>
  /// A managed bool argument is passed as a 4-byte value: true as 1 and false as 0.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetAutoGeneration(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetDataType(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetDefaultValue(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetLength(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetNullable(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetPrecision(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetReadOnly(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgDataPropertyDefinition_SetScale(IntPtr jarg1, int jarg2);

  /// <summary>
  /// No row-reading exports are declared under the MgDataReader name; the row-reading exports are
  /// declared under MgReader further down.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDataReaderToMgReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDateTimeExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDateTimePropertyToMgNullableProperty(IntPtr jarg1);

  /// <summary>
  /// Property type codes come back as 16-bit shorts, unlike the int geometry types. Each typed
  /// property class, and MgProperty and MgPropertyDefinition, has its own GetPropertyType export.
  /// MgReader_GetPropertyType, by contrast, returns an int.
  /// </summary>
  [DllImport(Library)]
  public static extern short MgDateTimeProperty_GetPropertyType(IntPtr jarg1);

  /// <summary>
  /// The date-time value passes as a pointer in both directions, not as separate fields.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDateTimeProperty_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgDateTimeProperty_SetValue(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgDateTimeToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Date parts cross as 16-bit shorts, which hold -32768 to 32767, so a year, month, day, hour,
  /// minute or second outside that range cannot be passed. Only the microsecond uses an int, so
  /// values up to 999999 fit, where a short would stop at 32767.
  /// </summary>
  [DllImport(Library)]
  public static extern short MgDateTime_GetDay(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDateTime_GetHour(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDateTime_GetMicrosecond(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDateTime_GetMinute(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDateTime_GetMonth(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDateTime_GetSecond(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDateTime_GetYear(IntPtr jarg1);

  /// <summary>
  /// IsDate, IsDateTime and IsTime each answer with a bool; the native side decides which fields
  /// settle each answer.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgDateTime_IsDate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDateTime_IsDateTime(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDateTime_IsTime(IntPtr jarg1);

  /// <summary>
  /// Each setter changes one field. Validate, further down, is a separate export that takes only
  /// the pointer and returns nothing, so these declarations do not tie it to the setters; when to
  /// call it is the caller's choice.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgDateTime_SetDay(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetHour(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetMicrosecond(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetMinute(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetMonth(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetSecond(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern void MgDateTime_SetYear(IntPtr jarg1, short jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgDateTime_ToString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgDateTime_Validate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDbExceptionToMgThirdPartyException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDbXmlExceptionToMgThirdPartyException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDecryptionExceptionToMgApplicationException(IntPtr jarg1);

  /// <summary>
  /// A delete command carries a class name and a filter text, both read back here as raw pointers
  /// and supplied as two strings to new_MgDeleteFeatures. GetCommandType returns an int, as
  /// MgInsertFeatures_GetCommandType does.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDeleteFeaturesToMgFeatureCommand(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgDeleteFeatures_GetCommandType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDeleteFeatures_GetFeatureClassName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDeleteFeatures_GetFilterText(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDirectoryNotFoundExceptionToMgFileIoException(IntPtr jarg1);

  /// <summary>
  /// The disposable collection has the ten collection members plus Serialize, Deserialize and
  /// ToXml. It converts to MgCollection rather than to MgGuardDisposable, as the curve collections
  /// do.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDisposableCollectionToMgCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgDisposableCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Serialize and Deserialize each take the collection pointer and one more pointer and return
  /// nothing; the second pointer's class cannot be seen from these signatures.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgDisposableCollection_Deserialize(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgDisposableCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDisposableCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgDisposableCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgDisposableCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_Serialize(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgDisposableCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgDisposableCollection_ToXml(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDivideByZeroExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDomainExceptionToMgSystemException(IntPtr jarg1);

  /// <summary>
  /// Double properties pass their value as a 64-bit double. The example's areas 120.5, 80 and
  /// 300.25 are all exact in binary (120 + 1/2, 80, 300 + 1/4), so they cross with no rounding.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDoublePropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgDoubleProperty_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgDoubleProperty_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgDoubleProperty_SetValue(IntPtr jarg1, double jarg2);

  /// <summary>
  /// Every drawing service export takes the service pointer and a second pointer, followed by zero,
  /// one or two strings, and each returns a pointer.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDrawingServiceToMgService(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_DescribeDrawing(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_EnumerateLayers(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_EnumerateSectionResources(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_EnumerateSections(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_GetCoordinateSpace(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_GetDrawing(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// GetLayer is the only drawing call with two strings. Both share one type, so passing them in
  /// the wrong order compiles and sends each to the other's slot.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_GetLayer(IntPtr jarg1, IntPtr jarg2, string jarg3, string jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_GetSection(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgDrawingService_GetSectionResource(IntPtr jarg1, IntPtr jarg2, string jarg3);

  /// <summary>
  /// The exception conversions in this run each target a parent exception class named in the
  /// export, here MgApplicationException or MgSystemException and elsewhere MgThirdPartyException
  /// or an I/O parent. The target is fixed by the export name alone.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgDuplicateDirectoryExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateFileExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateGroupExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateNameExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateObjectExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateParameterExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateRepositoryExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateResourceDataExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateResourceExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateRoleExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateServerExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateSessionExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDuplicateUserExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfExceptionToMgThirdPartyException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfSectionNotFoundExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfSectionResourceNotFoundExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfVersionToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfVersion_GetFileVersion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgDwfVersion_GetSchemaVersion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgDwfVersion_SetFileVersion(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgDwfVersion_SetSchemaVersion(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgEmptyFeatureSetExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgEncryptionExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgEndOfStreamExceptionToMgStreamIoException(IntPtr jarg1);

  /// <summary>
  /// Envelope exports cover containment, expansion, sizes, corner coordinates, intersection, a null
  /// state and transformation. Depth, height and width come back as doubles, and the corners as
  /// pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgEnvelopeToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Contains__SWIG_0 and Contains__SWIG_1 have exactly the same managed signature, two pointers in
  /// and a bool out. Only the numeric suffix selects the native overload, so calling the wrong one
  /// compiles without complaint. The suffixes are needed because exported C names cannot be
  /// overloaded.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgEnvelope_Contains__SWIG_0(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern bool MgEnvelope_Contains__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// ExpandToInclude has the same pair of identically typed overloads. Both return nothing, so a
  /// wrong choice shows only in the envelope's later state.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgEnvelope_ExpandToInclude__SWIG_0(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgEnvelope_ExpandToInclude__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern double MgEnvelope_GetDepth(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgEnvelope_GetHeight(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgEnvelope_GetLowerLeftCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgEnvelope_GetUpperRightCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgEnvelope_GetWidth(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgEnvelope_Intersects(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// IsNull asks about the envelope's own state; it is not a test for IntPtr.Zero, which managed
  /// code would have to make itself.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgEnvelope_IsNull(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgEnvelope_MakeNull(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgEnvelope_Transform(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Besides delete_MgException, this message getter is the only MgException export. Like other
  /// text results it returns a raw pointer, so getting a managed message from an error thrown by
  /// ThrowException needs an explicit conversion.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgException_GetExceptionMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFdoExceptionToMgThirdPartyException(IntPtr jarg1);

  /// <summary>
  /// Aggregate options extend query options with two exports: SelectDistinct, a bool switch, and
  /// SetGroupingFilter, which takes a pointer and a filter string.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureAggregateOptionsToMgFeatureQueryOptions(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgFeatureAggregateOptions_SelectDistinct(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgFeatureAggregateOptions_SetGroupingFilter(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureCommandCollectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Adds one command pointer to the collection. The example puts a single insert command in it and
  /// later reads item 0 of what UpdateFeatures returns.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgFeatureCommandCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureCommandToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgFeatureCommand_GetCommandType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureQueryOptionsToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// AddComputedProperty takes two strings and returns an int, and AddFeatureProperty takes one
  /// string and also returns an int. The two Remove exports each take one string and return
  /// nothing.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgFeatureQueryOptions_AddComputedProperty(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern int MgFeatureQueryOptions_AddFeatureProperty(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_RemoveComputedProperty(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_RemoveFeatureProperty(IntPtr jarg1, string jarg2);

  /// <summary>
  /// SetBinaryOperator takes only a bool; what each value selects is not stated in this file.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_SetBinaryOperator(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// Sets the filter as text. The example passes "Area &gt; 100"; the string crosses as UTF-16 and
  /// is parsed, if at all, on the native side.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_SetFilter(IntPtr jarg1, string jarg2);

  /// <summary>
  /// SetOrderingFilter takes a pointer and an int, and SetSpatialFilter takes a string, a pointer
  /// and an int. No names are given here for either int's values.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_SetOrderingFilter(IntPtr jarg1, IntPtr jarg2, int jarg3);

  [DllImport(Library)]
  public static extern void MgFeatureQueryOptions_SetSpatialFilter(IntPtr jarg1, string jarg2, IntPtr jarg3, int jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureReaderToMgReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureSchemaCollectionToMgCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureSchemaToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureServiceExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureServiceToMgService(IntPtr jarg1);

  /// <summary>
  /// Takes the service pointer and two more pointers and returns nothing. The example calls it
  /// first, before UpdateFeatures and SelectFeatures use the same resource identifier.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgFeatureService_CreateFeatureSource(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// DescribeSchemaAsXml and DescribeSchema each come in two overloads: __SWIG_0 takes an extra
  /// pointer after the string, and __SWIG_1 stops at the string. The lists differ in length, so the
  /// compiler rejects a call with the wrong number of arguments.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_DescribeSchemaAsXml__SWIG_0(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_DescribeSchemaAsXml__SWIG_1(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_DescribeSchema__SWIG_0(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_DescribeSchema__SWIG_1(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_DescribeWfsFeatureType(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_EnumerateDataStores(IntPtr jarg1, string jarg2, string jarg3);

  /// <summary>
  /// ExecuteSqlNonQuery returns an int and ExecuteSqlQuery a pointer. Both take a string after the
  /// two pointers, marshaled as UTF-16 like every other string here.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgFeatureService_ExecuteSqlNonQuery(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_ExecuteSqlQuery(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetCapabilities(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetClassDefinition(IntPtr jarg1, IntPtr jarg2, string jarg3, string jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetClasses(IntPtr jarg1, IntPtr jarg2, string jarg3);

  /// <summary>
  /// GetConnectionPropertyValues takes three strings in a row. All share one type, so the compiler
  /// does not check their order.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetConnectionPropertyValues(IntPtr jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetFeatureProviders(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetLockedFeatures(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetLongTransactions(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetSchemaMapping(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetSchemas(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetSpatialContexts(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  /// <summary>
  /// GetWfsFeature has the longest list in the feature service, seven arguments: the service
  /// pointer, a pointer, a string, a pointer, two strings and an int. Only swaps between like
  /// types, such as the two adjacent strings, compile unnoticed.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_GetWfsFeature(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4, string jarg5, string jarg6, int jarg7);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_SchemaToXml(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_SelectAggregate(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4);

  /// <summary>
  /// SelectFeatures has two overloads: __SWIG_0 takes a pointer, a string and a pointer, and
  /// __SWIG_1 adds one more string. The example's call passes its resource, "Parcels" and its query
  /// options, which matches the shorter shape.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_SelectFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_SelectFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, string jarg3, IntPtr jarg4, string jarg5);

  [DllImport(Library)]
  public static extern bool MgFeatureService_SetLongTransaction(IntPtr jarg1, IntPtr jarg2, string jarg3);

  /// <summary>
  /// The two TestConnection overloads differ in shape, two strings against one pointer, so the
  /// compiler keeps them apart.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgFeatureService_TestConnection__SWIG_0(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern bool MgFeatureService_TestConnection__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// UpdateFeatures takes the service, two pointers and a bool, and returns a pointer. The example
  /// passes false, reads item 0 of the result as an MgInt32Property, and prints its value as the
  /// inserted count.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_UpdateFeatures(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4);

  /// <summary>
  /// XmlToSchema runs the opposite way to SchemaToXml above: a string in and a pointer out, where
  /// SchemaToXml takes a pointer and returns a raw text pointer.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgFeatureService_XmlToSchema(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgFeatureSourceParamsToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFileIoExceptionToMgIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgFileNotFoundExceptionToMgFileIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometricEntityToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// MgGeometricEntity declares Copy, GetDimension, IsClosed, IsEmpty and Transform, the same
  /// members that the concrete geometry classes also export under their own names.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometricEntity_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgGeometricEntity_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometricEntity_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometricEntity_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometricEntity_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometricPropertyDefinitionToMgPropertyDefinition(IntPtr jarg1);

  /// <summary>
  /// Geometric property definitions hold geometry types as an int, specific geometry types as a
  /// pointer, elevation, measure and read-only flags as bools, and a spatial context association as
  /// text. Each has a getter and a setter.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgGeometricPropertyDefinition_GetGeometryTypes(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometricPropertyDefinition_GetHasElevation(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometricPropertyDefinition_GetHasMeasure(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometricPropertyDefinition_GetReadOnly(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometricPropertyDefinition_GetSpatialContextAssociation(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometricPropertyDefinition_GetSpecificGeometryTypes(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetGeometryTypes(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetHasElevation(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetHasMeasure(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetReadOnly(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetSpatialContextAssociation(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgGeometricPropertyDefinition_SetSpecificGeometryTypes(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Geometry collection with the standard ten members, holding geometry pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgGeometryCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgGeometryCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgGeometryCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern int MgGeometryCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgGeometryCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgGeometryCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgGeometryCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgGeometryCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgGeometryCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryComponentToMgGeometricEntity(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgGeometryComponent_GetComponentType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryExceptionToMgThirdPartyException(IntPtr jarg1);

  /// <summary>
  /// Each factory Create export takes the factory pointer first and returns a pointer. Coordinates
  /// are built from two to four doubles, and the other creators take one to three pointers to
  /// objects made earlier. That is why the example builds coordinates, then a ring, then a polygon,
  /// in that order.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactoryToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateArcSegment(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  /// <summary>
  /// Takes X then Y. The example calls it five times with the rectangle's corners, for instance
  /// (4.0, 3.0) for the corner away from the origin.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCoordinateXY(IntPtr jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The XYM and XYZ creators both take three doubles, so calling one in place of the other
  /// compiles and sends the third value to a different slot.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCoordinateXYM(IntPtr jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCoordinateXYZ(IntPtr jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCoordinateXYZM(IntPtr jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCurvePolygon(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCurveRing(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateCurveString(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateLineString(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Builds a ring from one coordinate collection pointer. The example's collection repeats its
  /// first point as its fifth, so the coordinates it passes start and end at (0, 0).
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateLinearRing(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateLinearSegment(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiCurvePolygon(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiCurveString(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiGeometry(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiLineString(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiPoint(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreateMultiPolygon(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreatePoint(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes the factory, a ring pointer and a second pointer. The example passes its linear ring and
  /// null, then prints the result's geometry type and closed flag.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryFactory_CreatePolygon(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryPropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgGeometryProperty_GetPropertyType(IntPtr jarg1);

  /// <summary>
  /// Geometry properties, like date-time properties, carry their value as a pointer both ways,
  /// while the number properties pass theirs by value.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGeometryProperty_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgGeometryProperty_SetValue(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryToMgGeometricEntity(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGeometryTypeInfoToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgGeometryTypeInfo_GetCount(IntPtr jarg1);

  /// <summary>
  /// GetType takes an index and returns an int type code, and GetCount gives the number of codes to
  /// index.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgGeometryTypeInfo_GetType(IntPtr jarg1, int jarg2);

  /// <summary>
  /// SetTypes takes a pointer and an int after the object pointer, so all codes are set in one
  /// call, unlike the one-at-a-time getter.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgGeometryTypeInfo_SetTypes(IntPtr jarg1, IntPtr jarg2, int jarg3);

  /// <summary>
  /// The example's polygon.GetGeometryType() prints whatever int the geometry type export returns;
  /// this file attaches no names to those numbers.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgGeometry_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGroupNotFoundExceptionToMgApplicationException(IntPtr jarg1);

  /// <summary>
  /// Many classes convert to MgGuardDisposable, among them the geometry collections, the factory,
  /// the HTTP classes, MgService, MgSite and MgSiteConnection. MgGuardDisposable in turn converts
  /// to MgDisposable.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgGuardDisposableToMgDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgGwsFeatureReaderToMgFeatureReader(IntPtr jarg1);

  /// <summary>
  /// HTTP headers are keyed by string. Add, Set and Remove answer with a bool, GetHeaderValue
  /// returns a raw text pointer, GetHeaders and GetHeaderNames return pointers, and the date and
  /// int variants return an int.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgHttpHeaderToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgHttpHeader_AddHeader(IntPtr jarg1, string jarg2, string jarg3);

  /// <summary>
  /// GetDateHeader returns a plain 32-bit int, not a pointer to a date object.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgHttpHeader_GetDateHeader(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgHttpHeader_GetHeaderNames(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpHeader_GetHeaderValue(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgHttpHeader_GetHeaders(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern int MgHttpHeader_GetIntHeader(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpHeader_RemoveHeader(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpHeader_SetHeaderValue(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgHttpPrimitiveValueToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// A primitive value is built from a bool, an int or a string by the three new_ overloads and
  /// read back with the matching getter. GetType returns an int, and no names are given here for
  /// its values.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgHttpPrimitiveValue_GetBoolValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgHttpPrimitiveValue_GetIntegerValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpPrimitiveValue_GetStringValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgHttpPrimitiveValue_GetType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpPrimitiveValue_ToString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestMetadataToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Request metadata and request parameters follow the header's pattern: string keys, with bool
  /// results for add, set and remove. Parameters also keep a type string per name, with its own
  /// getter and setter.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgHttpRequestMetadata_AddProperty(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestMetadata_GetPropertyNames(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestMetadata_GetPropertyValue(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpRequestMetadata_RemoveProperty(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpRequestMetadata_SetPropertyValue(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestParamToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgHttpRequestParam_AddParameter(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern bool MgHttpRequestParam_ContainsParameter(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestParam_GetParameterNames(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestParam_GetParameterType(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestParam_GetParameterValue(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpRequestParam_RemoveParameter(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgHttpRequestParam_SetParameterType(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern bool MgHttpRequestParam_SetParameterValue(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequestToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Execute takes the request pointer and returns a pointer. new_MgHttpRequest takes one string,
  /// so building a request and running it are two separate calls.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgHttpRequest_Execute(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequest_GetAgentUri(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequest_GetHeader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequest_GetRequestMetadata(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpRequest_GetRequestParam(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResponseToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// A response gives back its header and its result as pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgHttpResponse_GetHeader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResponse_GetResult(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResultToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// A result carries four texts (detailed error, error, HTTP status message and content type), a
  /// result object and an int status code. Every field except the content type has a setter.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgHttpResult_GetDetailedErrorMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResult_GetErrorMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResult_GetHttpStatusMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResult_GetResultContentType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgHttpResult_GetResultObject(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgHttpResult_GetStatusCode(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgHttpResult_SetDetailedErrorMessage(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgHttpResult_SetErrorMessage(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgHttpResult_SetHttpStatusMessage(IntPtr jarg1, string jarg2);

  /// <summary>
  /// SetResultObject takes the object pointer and a string together in one call.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgHttpResult_SetResultObject(IntPtr jarg1, IntPtr jarg2, string jarg3);

  [DllImport(Library)]
  public static extern void MgHttpResult_SetStatusCode(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgIndexOutOfRangeExceptionToMgOutOfRangeException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInsertFeaturesToMgFeatureCommand(IntPtr jarg1);

  /// <summary>
  /// Insert commands expose their command type, class name and property values.
  /// new_MgInsertFeatures builds one from a string and a pointer, as the example does with
  /// "Parcels" and its batch of three rows.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgInsertFeatures_GetCommandType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInsertFeatures_GetFeatureClassName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInsertFeatures_GetPropertyValues(IntPtr jarg1);

  /// <summary>
  /// Int16 properties pass their value as a short, so only -32768 to 32767 can be set through this
  /// export.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgInt16PropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgInt16Property_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgInt16Property_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgInt16Property_SetValue(IntPtr jarg1, short jarg2);

  /// <summary>
  /// Int32 values cross as int. The example builds IDs 1 to 3 with this type and reads one
  /// MgInt32Property back from the result of UpdateFeatures.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgInt32PropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgInt32Property_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgInt32Property_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgInt32Property_SetValue(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Int64 values cross as long, so the full 64-bit range is available, unlike the Int16 and Int32
  /// exports above.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgInt64PropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgInt64Property_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern long MgInt64Property_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgInt64Property_SetValue(IntPtr jarg1, long jarg2);

  /// <summary>
  /// MgIntCollection holds plain ints, not pointers: Add, Contains, IndexOf and Remove take the
  /// value itself, and GetItem returns it. Insert and SetItem take the index first and the value
  /// second, both ints, so a swap compiles unnoticed.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgIntCollectionToMgCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgIntCollection_Add(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgIntCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgIntCollection_Contains(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgIntCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgIntCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgIntCollection_IndexOf(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgIntCollection_Insert(IntPtr jarg1, int jarg2, int jarg3);

  [DllImport(Library)]
  public static extern bool MgIntCollection_Remove(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgIntCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgIntCollection_SetItem(IntPtr jarg1, int jarg2, int jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgIntCollection_ToXml(IntPtr jarg1);

  /// <summary>
  /// Further exception conversions to MgSystemException or MgApplicationException. Together with
  /// those above they form chains; for example, file not found converts to file I/O, file I/O to
  /// I/O, I/O to system, and system to MgException.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgInvalidArgumentExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidCastExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidCoordinateSystemExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidCoordinateSystemTypeExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidCoordinateSystemUnitsExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidDwfPackageExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidDwfSectionExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidFeatureSourceExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidIpAddressExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgInvalidLicenseExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgIoExceptionToMgSystemException(IntPtr jarg1);

  /// <summary>
  /// The line string, linear ring, point and polygon collections declare only Add besides their
  /// conversion, so no export of their own reads their items back.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgLineStringCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgLineStringCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgLineStringToMgCurve(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgLinearRingCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgLinearRingCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgLinearRingToMgRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgLinearSegmentToMgCurveSegment(IntPtr jarg1);

  /// <summary>
  /// The long transaction reader has only GetName and ReadNext besides its conversion. The name
  /// comes back as a raw text pointer.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgLongTransactionReaderToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgLongTransactionReader_GetName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgLongTransactionReader_ReadNext(IntPtr jarg1);

  /// <summary>
  /// Each Multi class pairs GetCount with an indexed getter for its parts: GetCurvePolygon,
  /// GetCurveString, GetGeometry, GetLineString, GetPoint or GetPolygon, each taking the index as
  /// an int.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgMultiCurvePolygonToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurvePolygon_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiCurvePolygon_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurvePolygon_GetCurvePolygon(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgMultiCurvePolygon_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiCurvePolygon_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiCurvePolygon_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiCurvePolygon_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurvePolygon_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurveStringToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurveString_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiCurveString_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurveString_GetCurveString(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgMultiCurveString_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiCurveString_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiCurveString_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiCurveString_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiCurveString_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgMultiGeometryToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiGeometry_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiGeometry_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiGeometry_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiGeometry_GetGeometry(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgMultiGeometry_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiGeometry_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiGeometry_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiGeometry_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgMultiLineStringToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiLineString_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiLineString_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiLineString_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiLineString_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiLineString_GetLineString(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern bool MgMultiLineString_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiLineString_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiLineString_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPointToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPoint_Copy(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPoint_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPoint_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPoint_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPoint_GetPoint(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern bool MgMultiPoint_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiPoint_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPoint_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPolygonToMgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPolygon_Copy(IntPtr jarg1);

  /// <summary>
  /// MgMultiPolygon is the only Multi class with a GetCoordinates export; the others reach their
  /// parts only by index.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgMultiPolygon_GetCoordinates(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPolygon_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPolygon_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgMultiPolygon_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPolygon_GetPolygon(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern bool MgMultiPolygon_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgMultiPolygon_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgMultiPolygon_Transform(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Of the next five exception conversions, MgNullPropertyValueException goes to
  /// MgApplicationException and the other four go to MgSystemException.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgNotFiniteNumberExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgNotImplementedExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgNullArgumentExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgNullPropertyValueExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgNullReferenceExceptionToMgSystemException(IntPtr jarg1);

  /// <summary>
  /// MgNullableProperty sits between the typed properties and MgProperty: each typed property
  /// converts to it, and it converts to MgProperty.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgNullablePropertyToMgProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgObjectNotFoundExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgObjectPropertyDefinitionToMgPropertyDefinition(IntPtr jarg1);

  /// <summary>
  /// Object property definitions refer to a class definition and an identity property by pointer,
  /// and keep object and order types as ints. Each has a getter and a setter.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgObjectPropertyDefinition_GetClassDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgObjectPropertyDefinition_GetIdentityProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgObjectPropertyDefinition_GetObjectType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgObjectPropertyDefinition_GetOrderType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgObjectPropertyDefinition_SetClassDefinition(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgObjectPropertyDefinition_SetIdentityProperty(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgObjectPropertyDefinition_SetObjectType(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgObjectPropertyDefinition_SetOrderType(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgOperationProcessingExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgOutOfMemoryExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgOutOfRangeExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgOverflowExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformationToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Package status information keeps most fields as text, read as raw pointers and set from
  /// strings. The start and end times and the package date are pointers, the operation counts ints,
  /// the average operation time a double and the size a long. The average time has a getter but no
  /// setter.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetApiName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgPackageStatusInformation_GetAverageOperationTime(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetEndTime(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetErrorMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgPackageStatusInformation_GetOperationsFailed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgPackageStatusInformation_GetOperationsReceived(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetPackageDate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetPackageDescription(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetPackageName(IntPtr jarg1);

  /// <summary>
  /// The package size is a 64-bit long, so values above 2,147,483,647 fit, which an int would not
  /// allow.
  /// </summary>
  [DllImport(Library)]
  public static extern long MgPackageStatusInformation_GetPackageSize(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetServerAddress(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetServerName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetStackTrace(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetStartTime(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetStatusCode(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetStatusMessage(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPackageStatusInformation_GetUserName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetApiName(IntPtr jarg1, string jarg2);

  /// <summary>
  /// The time and date setters take pointers, matching their getters, while the text setters take
  /// strings.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetEndTime(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetErrorMessage(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetOperationsFailed(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetOperationsReceived(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetPackageDate(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetPackageDescription(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetPackageName(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetPackageSize(IntPtr jarg1, long jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetServerAddress(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetServerName(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetStackTrace(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetStartTime(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetStatusCode(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPackageStatusInformation_SetUserName(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgParameterNotFoundExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPathTooLongExceptionToMgFileIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPlatformNotSupportedExceptionToMgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPlotSpecificationToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Margins and paper size are single-precision floats. 8.5 and 11 pass exactly, but 0.1 becomes
  /// the nearest float, about 0.100000001, on the way in.
  /// </summary>
  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetMarginBottom(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetMarginLeft(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetMarginRight(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetMarginTop(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPlotSpecification_GetPageSizeUnits(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetPaperHeight(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgPlotSpecification_GetPaperWidth(IntPtr jarg1);

  /// <summary>
  /// SetMargins sets all four margins in one call, and GetMarginBottom, Left, Right and Top read
  /// them back one at a time. All four arguments are floats, so their order is not checked at
  /// compile time.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgPlotSpecification_SetMargins(IntPtr jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport(Library)]
  public static extern void MgPlotSpecification_SetPageSizeUnits(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPlotSpecification_SetPaperHeight(IntPtr jarg1, float jarg2);

  [DllImport(Library)]
  public static extern void MgPlotSpecification_SetPaperWidth(IntPtr jarg1, float jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgPointCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgPointCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgPointToMgGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPoint_Copy(IntPtr jarg1);

  /// <summary>
  /// MgPoint has GetCoordinate for its single coordinate, and also GetCoordinates, the same member
  /// name that MgRegion, MgRing and MgMultiPolygon use.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgPoint_GetCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPoint_GetCoordinates(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgPoint_GetDimension(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgPoint_GetGeometryType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgPoint_IsClosed(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgPoint_IsEmpty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPoint_Transform(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgPolygonCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgPolygonCollection_Add(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// MgPolygon declares only its conversion to MgRegion; the region and geometry exports further
  /// down are named for those parent classes.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgPolygonToMgRegion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPropertyCollectionToMgCollection(IntPtr jarg1);

  /// <summary>
  /// Appends one property pointer. The example adds ID, Owner and Area to each row in that order,
  /// three properties per row.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgPropertyCollection_Add(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// GetItem takes an index and returns a property pointer. The example reads index 0 of the
  /// collection UpdateFeatures returns and casts it to MgInt32Property; that cast throws
  /// InvalidCastException if the managed item is of another type.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgPropertyCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgPropertyDefinitionToMgProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgPropertyDefinition_GetDescription(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgPropertyDefinition_GetPropertyType(IntPtr jarg1);

  /// <summary>
  /// Qualified name and description are both text, read as raw pointers and set from strings.
  /// new_MgPropertyDefinition takes a string and a short, the same short type that GetPropertyType
  /// returns.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgPropertyDefinition_GetQualifiedName(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgPropertyDefinition_SetDescription(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgPropertyDefinition_SetQualifiedName(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgPropertyToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgProperty_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRasterPropertyDefinitionToMgPropertyDefinition(IntPtr jarg1);

  /// <summary>
  /// Raster property definitions keep the default image size as two ints, X and Y, plus nullable
  /// and read-only flags and a spatial context association as text. Each has a getter and a setter.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgRasterPropertyDefinition_GetDefaultImageXSize(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRasterPropertyDefinition_GetDefaultImageYSize(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgRasterPropertyDefinition_GetNullable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgRasterPropertyDefinition_GetReadOnly(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRasterPropertyDefinition_GetSpatialContextAssociation(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgRasterPropertyDefinition_SetDefaultImageXSize(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgRasterPropertyDefinition_SetDefaultImageYSize(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgRasterPropertyDefinition_SetNullable(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgRasterPropertyDefinition_SetReadOnly(IntPtr jarg1, bool jarg2);

  [DllImport(Library)]
  public static extern void MgRasterPropertyDefinition_SetSpatialContextAssociation(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgRasterPropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgRasterProperty_GetPropertyType(IntPtr jarg1);

  /// <summary>
  /// Raster properties carry a raster pointer in both directions.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgRasterProperty_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgRasterProperty_SetValue(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgRasterToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// MgRaster reports bits per pixel, current band, band count, data model type, image X and Y size
  /// and null value type as ints. Its data type is a short, like the property types, and its null
  /// value a long. Bounds, stream and vertical units come back as pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgRaster_GetBitsPerPixel(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRaster_GetBounds(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetCurrentBand(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetDataModelType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgRaster_GetDataType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetImageXSize(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetImageYSize(IntPtr jarg1);

  [DllImport(Library)]
  public static extern long MgRaster_GetNullValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetNullValueType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgRaster_GetNumberOfBands(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRaster_GetStream(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRaster_GetVerticalUnits(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgRaster_IsNull(IntPtr jarg1);

  /// <summary>
  /// Only the image X and Y sizes can be set, plus SetNull, which takes no value; IsNull reads that
  /// state back.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgRaster_SetImageXSize(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgRaster_SetImageYSize(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgRaster_SetNull(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgReaderToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Close takes only the reader pointer. The example calls it once, after ReadNext has returned
  /// false, so every row has been read before the reader is closed.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgReader_Close(IntPtr jarg1);

  /// <summary>
  /// The typed getters take the reader pointer and a property name as a string, so a misspelt name
  /// is noticed, if at all, only on the native side. BLOB, CLOB, date-time, geometry, raster and
  /// string values come back as pointers; the rest return their value directly.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgReader_GetBLOB(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern bool MgReader_GetBoolean(IntPtr jarg1, string jarg2);

  /// <summary>
  /// GetByte returns an unsigned 8-bit byte, 0 to 255. GetSingle returns a 32-bit float, GetInt16 a
  /// short and GetInt64 a long.
  /// </summary>
  [DllImport(Library)]
  public static extern byte MgReader_GetByte(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgReader_GetCLOB(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgReader_GetDateTime(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern double MgReader_GetDouble(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgReader_GetGeometry(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern short MgReader_GetInt16(IntPtr jarg1, string jarg2);

  /// <summary>
  /// Returns the named property as an int. The example reads "ID" this way for each row that passes
  /// its filter, which for its data means 1 and 3.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgReader_GetInt32(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern long MgReader_GetInt64(IntPtr jarg1, string jarg2);

  /// <summary>
  /// Properties can also be walked by position: GetPropertyCount gives the number, and
  /// GetPropertyName takes an int index. Every typed getter takes the name instead.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgReader_GetPropertyCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgReader_GetPropertyName(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgReader_GetPropertyType(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgReader_GetRaster(IntPtr jarg1, string jarg2);

  /// <summary>
  /// GetReaderType returns an int, and no names for its values are given here.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgReader_GetReaderType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern float MgReader_GetSingle(IntPtr jarg1, string jarg2);

  /// <summary>
  /// GetString, unlike GetInt32 and GetDouble, returns a raw pointer rather than the value itself.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgReader_GetString(IntPtr jarg1, string jarg2);

  /// <summary>
  /// IsNull takes a property name and answers with a bool, apart from the typed getters.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgReader_IsNull(IntPtr jarg1, string jarg2);

  /// <summary>
  /// ReadNext answers with a bool. The example's while loop stops at the first false, so its body
  /// runs once per row returned: two rows if the filter Area &gt; 100 is applied to the three
  /// inserted rows.
  /// </summary>
  [DllImport(Library)]
  public static extern bool MgReader_ReadNext(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgReader_ToXml(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRegionToMgGeometry(IntPtr jarg1);

  /// <summary>
  /// MgRegion exposes GetCoordinates and GetPointInRegion; MgRing below has the matching
  /// GetCoordinates and GetPointInRing.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgRegion_GetCoordinates(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRegion_GetPointInRegion(IntPtr jarg1);

  /// <summary>
  /// The four repository exceptions and the resource-busy exception all convert to
  /// MgApplicationException.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgRepositoryCreationFailedExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRepositoryNotFoundExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRepositoryNotOpenExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRepositoryOpenFailedExceptionToMgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgResourceBusyExceptionToMgApplicationException(IntPtr jarg1);

  /// <summary>
  /// MgResourceIdentifier has only its conversion to MgSerializable. new_MgResourceIdentifier, near
  /// the end, builds one from a single string, as the example does for its feature source.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgResourceIdentifierToMgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRingToMgGeometryComponent(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRing_GetCoordinates(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgRing_GetPointInRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSerializableToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgServiceToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// A service reports warnings through HasWarnings, a bool, and GetWarningsObject, a pointer.
  /// MgSite has its own pair, HasWarning and GetWarning, named in the singular.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgService_GetWarningsObject(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgService_HasWarnings(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSiteConnectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// CreateService takes the connection pointer and an int and returns a pointer. The example
  /// passes 2 and casts the result; this file does not say which int yields which service.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgSiteConnection_CreateService(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSiteConnection_GetSite(IntPtr jarg1);

  /// <summary>
  /// Open takes the connection and one more pointer and returns nothing. In the example it runs
  /// before CreateService on the same connection.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSiteConnection_Open(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSiteInfoToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// GetPort takes an int besides the site info pointer and returns an int. new_MgSiteInfo__SWIG_1
  /// builds a site info from a string and three ints.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgSiteInfo_GetPort(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgSiteInfo_GetStatus(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSiteInfo_GetTarget(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgSiteInfo_SetStatus(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSiteToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// MgSite's add, delete, grant, revoke, update, remove, close and destroy calls return nothing.
  /// The lookups return pointers, except the server count, which is an int, and the warning check,
  /// which is a bool.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSite_AddGroup(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern void MgSite_AddServer(IntPtr jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// AddUser takes four strings, UpdateUser five, UpdateServer four and AddServer three, each group
  /// all of one type. The compiler cannot catch a swap among them, so argument order has to follow
  /// the native declarations exactly.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSite_AddUser(IntPtr jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport(Library)]
  public static extern void MgSite_Close(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_CreateSession(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgSite_DeleteGroups(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgSite_DeleteUsers(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgSite_DestroySession(IntPtr jarg1, string jarg2);

  /// <summary>
  /// EnumerateGroups has three overloads, taking zero, one and two strings, and EnumerateRoles two,
  /// taking one and two. EnumerateUsers has two, the longer adding a second string and a bool. The
  /// different lengths let the compiler tell each apart.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateGroups__SWIG_0(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateGroups__SWIG_1(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateGroups__SWIG_2(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateRoles__SWIG_0(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateRoles__SWIG_1(IntPtr jarg1, string jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateServers(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateUsers__SWIG_0(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSite_EnumerateUsers__SWIG_1(IntPtr jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport(Library)]
  public static extern IntPtr MgSite_GetCurrentSession(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_GetCurrentSiteAddress(IntPtr jarg1);

  /// <summary>
  /// GetSiteServerCount and GetSiteServerInfo pair a count with an indexed getter, and the index
  /// passes as an int.
  /// </summary>
  [DllImport(Library)]
  public static extern int MgSite_GetSiteServerCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_GetSiteServerInfo(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr MgSite_GetUserForSession(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSite_GetWarning(IntPtr jarg1);

  /// <summary>
  /// The grant and revoke calls each take two pointers after the site. Both are plain IntPtr, so
  /// the compiler does not catch them passed in reverse order.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSite_GrantGroupMembershipsToUsers(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_GrantRoleMembershipsToGroups(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_GrantRoleMembershipsToUsers(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern bool MgSite_HasWarning(IntPtr jarg1);

  /// <summary>
  /// Open has two overloads, taking one pointer or two, told apart by their length.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSite_Open__SWIG_0(IntPtr jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern void MgSite_Open__SWIG_1(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_RemoveServer(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgSite_RevokeGroupMembershipsFromUsers(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_RevokeRoleMembershipsFromGroups(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_RevokeRoleMembershipsFromUsers(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern void MgSite_UpdateGroup(IntPtr jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport(Library)]
  public static extern void MgSite_UpdateServer(IntPtr jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport(Library)]
  public static extern void MgSite_UpdateUser(IntPtr jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReaderToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// The spatial context reader converts to MgSerializable, not MgReader, and declares its own
  /// Close, ReadNext, ToXml and Reset. It is the only reader in this file with a Reset export.
  /// </summary>
  [DllImport(Library)]
  public static extern void MgSpatialContextReader_Close(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_GetCoordinateSystem(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_GetCoordinateSystemWkt(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_GetDescription(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_GetExtent(IntPtr jarg1);

  [DllImport(Library)]
  public static extern int MgSpatialContextReader_GetExtentType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_GetName(IntPtr jarg1);

  /// <summary>
  /// Tolerances come back as doubles, the extent type as an int and the active flag as a bool. The
  /// name, description, coordinate system, WKT and extent come back as pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern double MgSpatialContextReader_GetXYTolerance(IntPtr jarg1);

  [DllImport(Library)]
  public static extern double MgSpatialContextReader_GetZTolerance(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgSpatialContextReader_IsActive(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgSpatialContextReader_ReadNext(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgSpatialContextReader_Reset(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSpatialContextReader_ToXml(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgSqlDataReaderToMgReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgStreamIoExceptionToMgIoException(IntPtr jarg1);

  /// <summary>
  /// MgStringCollection takes its items as managed strings, each marshaled as UTF-16 for that call,
  /// but GetItem returns a raw pointer. Insert and SetItem take the index first and the string
  /// second.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgStringCollectionToMgCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgStringCollection_Add(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgStringCollection_Clear(IntPtr jarg1);

  [DllImport(Library)]
  public static extern bool MgStringCollection_Contains(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern int MgStringCollection_GetCount(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgStringCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern int MgStringCollection_IndexOf(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgStringCollection_Insert(IntPtr jarg1, int jarg2, string jarg3);

  [DllImport(Library)]
  public static extern bool MgStringCollection_Remove(IntPtr jarg1, string jarg2);

  [DllImport(Library)]
  public static extern void MgStringCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport(Library)]
  public static extern void MgStringCollection_SetItem(IntPtr jarg1, int jarg2, string jarg3);

  [DllImport(Library)]
  public static extern IntPtr MgStringCollection_ToXml(IntPtr jarg1);

  /// <summary>
  /// String properties take their value as a string when created or set, and give it back as a raw
  /// pointer. The example's three owner names go in this way.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgStringPropertyToMgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern short MgStringProperty_GetPropertyType(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgStringProperty_GetValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void MgStringProperty_SetValue(IntPtr jarg1, string jarg2);

  /// <summary>
  /// MgApplicationException, MgSystemException and MgThirdPartyException each convert straight to
  /// MgException, which has no conversion of its own.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgSystemExceptionToMgException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgThirdPartyExceptionToMgException(IntPtr jarg1);

  /// <summary>
  /// MgTransform and MgWarnings convert directly to MgDisposable, as MgGuardDisposable does.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr MgTransformToMgDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgUserInformationToMgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr MgWarningsToMgDisposable(IntPtr jarg1);

  /// <summary>
  /// Each delete_ export takes one object pointer and returns nothing. By name, each ends the
  /// native object's life, so a pointer that has been through its delete_ export cannot be given to
  /// any export again.
  /// </summary>
  [DllImport(Library)]
  public static extern void delete_MgAggregateGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgApplicationException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgArcSegment(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgBatchPropertyCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgByteReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgClassDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinate(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateIterator(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateSystemComputationFailedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateSystemConversionFailedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateSystemTransformFailedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateXY(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateXYM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateXYZ(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCoordinateXYZM(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCreateSdfParams(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurve(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurvePolygon(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurvePolygonCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveRingCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveSegment(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveSegmentCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgCurveStringCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDataPropertyDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDataReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDateTime(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDateTimeException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDateTimeProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDbException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDbXmlException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDecryptionException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDeleteFeatures(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDirectoryNotFoundException(IntPtr jarg1);

  /// <summary>
  /// delete_MgDisposable and delete_MgGuardDisposable take a base-class pointer. Every delete_
  /// export has the same IntPtr signature, so only the export name decides which native entry point
  /// runs.
  /// </summary>
  [DllImport(Library)]
  public static extern void delete_MgDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDisposableCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDivideByZeroException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDomainException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDoubleProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDrawingService(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateDirectoryException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateFileException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateGroupException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateNameException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateObjectException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateParameterException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateRepositoryException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateResourceDataException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateResourceException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateRoleException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateServerException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateSessionException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDuplicateUserException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDwfException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDwfSectionNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDwfSectionResourceNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgDwfVersion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgEmptyFeatureSetException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgEncryptionException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgEndOfStreamException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgEnvelope(IntPtr jarg1);

  /// <summary>
  /// The delete_ export for each exception class has the same one-pointer shape as this one, so any
  /// exception pointer compiles with any of them; matching the export to the pointer's class is
  /// left to the caller.
  /// </summary>
  [DllImport(Library)]
  public static extern void delete_MgException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFdoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureAggregateOptions(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureCommand(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureCommandCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureQueryOptions(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureSchema(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureSchemaCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureService(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureServiceException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFeatureSourceParams(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFileIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgFileNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometricEntity(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometricPropertyDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryComponent(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryFactory(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGeometryTypeInfo(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGroupNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGuardDisposable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgGwsFeatureReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpHeader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpPrimitiveValue(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpRequest(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpRequestMetadata(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpRequestParam(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpResponse(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgHttpResult(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgIndexOutOfRangeException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInsertFeatures(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInt16Property(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInt32Property(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInt64Property(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgIntCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidArgumentException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidCastException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidCoordinateSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidCoordinateSystemTypeException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidCoordinateSystemUnitsException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidDwfPackageException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidDwfSectionException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidFeatureSourceException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidIpAddressException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgInvalidLicenseException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLineString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLineStringCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLinearRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLinearRingCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLinearSegment(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgLongTransactionReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiCurvePolygon(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiCurveString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiGeometry(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiLineString(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiPoint(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgMultiPolygon(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNotFiniteNumberException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNotImplementedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNullArgumentException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNullPropertyValueException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNullReferenceException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgNullableProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgObjectNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgObjectPropertyDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgOperationProcessingException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgOutOfMemoryException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgOutOfRangeException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgOverflowException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPackageStatusInformation(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgParameterNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPathTooLongException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPlatformNotSupportedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPlotSpecification(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPoint(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPointCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPolygon(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPolygonCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPropertyCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgPropertyDefinition(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRaster(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRasterProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRasterPropertyDefinition(IntPtr jarg1);

  /// <summary>
  /// delete_MgReader, delete_MgDataReader, delete_MgFeatureReader, delete_MgGwsFeatureReader and
  /// delete_MgSqlDataReader are separate exports. This holds even though the derived readers
  /// convert to MgReader, directly or, for MgGwsFeatureReader, through MgFeatureReader.
  /// </summary>
  [DllImport(Library)]
  public static extern void delete_MgReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRegion(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRepositoryCreationFailedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRepositoryNotFoundException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRepositoryNotOpenException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRepositoryOpenFailedException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgResourceBusyException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgResourceIdentifier(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgRing(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSerializable(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgService(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSite(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSiteConnection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSiteInfo(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSpatialContextReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSqlDataReader(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgStreamIoException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgStringCollection(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgStringProperty(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgSystemException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgThirdPartyException(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgTransform(IntPtr jarg1);

  [DllImport(Library)]
  public static extern void delete_MgUserInformation(IntPtr jarg1);

  /// <summary>
  /// Last of the delete_ exports. The new_ exports that follow build objects from their arguments
  /// and return the new pointers.
  /// </summary>
  [DllImport(Library)]
  public static extern void delete_MgWarnings(IntPtr jarg1);

  /// <summary>
  /// Constructors with no arguments, like this one and the other collection constructors, take
  /// nothing and return only the pointer.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgBatchPropertyCollection();

  /// <summary>
  /// new_MgByteReader takes two strings, each marshaled as UTF-16 and valid only for the duration
  /// of the call.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgByteReader(string jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgCoordinateCollection();

  /// <summary>
  /// Each new_*Exception export shares one six-parameter shape: string, int, string, pointer,
  /// string, pointer. Because they all match, calling the wrong one still compiles. This file does
  /// not name what each slot holds.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgCoordinateSystemComputationFailedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgCoordinateSystemConversionFailedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgCoordinateSystemTransformFailedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// new_MgCreateSdfParams has a no-argument overload and a three-argument one taking two strings
  /// and a pointer. The example uses the three-argument form, passing "Default", a WKT string and
  /// null.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgCreateSdfParams__SWIG_0();

  [DllImport(Library)]
  public static extern IntPtr new_MgCreateSdfParams__SWIG_1(string jarg1, string jarg2, IntPtr jarg3);

  [DllImport(Library)]
  public static extern IntPtr new_MgCurvePolygonCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgCurveRingCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgCurveSegmentCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgCurveStringCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgDataPropertyDefinition(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgDateTimeException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDateTimeProperty(string jarg1, IntPtr jarg2);

  /// <summary>
  /// new_MgDateTime has four overloads, with zero, three, four and seven arguments. Each uses
  /// shorts throughout, except for a final int in the four- and seven-argument forms. The differing
  /// lengths keep them apart at compile time.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgDateTime__SWIG_0();

  [DllImport(Library)]
  public static extern IntPtr new_MgDateTime__SWIG_1(short jarg1, short jarg2, short jarg3);

  [DllImport(Library)]
  public static extern IntPtr new_MgDateTime__SWIG_2(short jarg1, short jarg2, short jarg3, int jarg4);

  [DllImport(Library)]
  public static extern IntPtr new_MgDateTime__SWIG_3(short jarg1, short jarg2, short jarg3, short jarg4, short jarg5, short jarg6, int jarg7);

  [DllImport(Library)]
  public static extern IntPtr new_MgDbException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDbXmlException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDecryptionException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDeleteFeatures(string jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgDirectoryNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDisposableCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgDivideByZeroException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDomainException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// Builds a double property from a name and a value; the example's three Area values go in
  /// through this shape.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgDoubleProperty(string jarg1, double jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateDirectoryException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateFileException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateGroupException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateNameException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateObjectException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateParameterException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateRepositoryException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateResourceDataException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateResourceException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateRoleException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateServerException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateSessionException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDuplicateUserException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDwfException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDwfSectionNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDwfSectionResourceNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgDwfVersion(string jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgEmptyFeatureSetException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgEncryptionException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgEndOfStreamException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// new_MgEnvelope has five overloads: none, one pointer, two pointers, four doubles, and a second
  /// one-pointer form. __SWIG_1 and __SWIG_4 share their signature exactly, so only the suffix
  /// decides which native constructor runs.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgEnvelope__SWIG_0();

  [DllImport(Library)]
  public static extern IntPtr new_MgEnvelope__SWIG_1(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgEnvelope__SWIG_2(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// The four doubles take one fixed order that this file does not label, and since all four are
  /// doubles, any misordering compiles.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgEnvelope__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport(Library)]
  public static extern IntPtr new_MgEnvelope__SWIG_4(IntPtr jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgFdoException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgFeatureAggregateOptions();

  [DllImport(Library)]
  public static extern IntPtr new_MgFeatureCommandCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgFeatureQueryOptions();

  [DllImport(Library)]
  public static extern IntPtr new_MgFeatureSchema(string jarg1, string jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgFeatureServiceException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgFileIoException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgFileNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometricPropertyDefinition(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometryCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometryException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometryFactory();

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometryProperty(string jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgGeometryTypeInfo();

  [DllImport(Library)]
  public static extern IntPtr new_MgGroupNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpHeader();

  /// <summary>
  /// new_MgHttpPrimitiveValue is overloaded by argument type, bool, int or string, and the suffix
  /// selects the native constructor for the type passed.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgHttpPrimitiveValue__SWIG_0(bool jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpPrimitiveValue__SWIG_1(int jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpPrimitiveValue__SWIG_2(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpRequest(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpRequestMetadata();

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpRequestParam();

  [DllImport(Library)]
  public static extern IntPtr new_MgHttpResponse();

  [DllImport(Library)]
  public static extern IntPtr new_MgIndexOutOfRangeException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// new_MgInsertFeatures__SWIG_0 and __SWIG_1 both take a string and a pointer, so their managed
  /// signatures are identical and only the suffix chooses between them. The example builds its
  /// insert command from "Parcels" and its batch of rows, which fits either shape.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgInsertFeatures__SWIG_0(string jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgInsertFeatures__SWIG_1(string jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgInt16Property(string jarg1, short jarg2);

  /// <summary>
  /// Int32 property constructor, taking a name and an int; the example's IDs 1, 2 and 3 pass
  /// through this shape.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgInt32Property(string jarg1, int jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgInt64Property(string jarg1, long jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgIntCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidArgumentException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidCastException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidCoordinateSystemException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidCoordinateSystemTypeException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidCoordinateSystemUnitsException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidDwfPackageException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidDwfSectionException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidFeatureSourceException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidIpAddressException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgInvalidLicenseException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgIoException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgLineStringCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgLinearRingCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgNotFiniteNumberException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgNotImplementedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgNullArgumentException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgNullPropertyValueException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgNullReferenceException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgObjectNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgObjectPropertyDefinition(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgOperationProcessingException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgOutOfMemoryException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgOverflowException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgPackageStatusInformation();

  [DllImport(Library)]
  public static extern IntPtr new_MgParameterNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgPathTooLongException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgPlatformNotSupportedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// new_MgPlotSpecification takes seven arguments: two floats, a string and four more floats. The
  /// four trailing floats match SetMargins' arguments in count and type, all single precision.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgPlotSpecification(float jarg1, float jarg2, string jarg3, float jarg4, float jarg5, float jarg6, float jarg7);

  [DllImport(Library)]
  public static extern IntPtr new_MgPointCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgPolygonCollection();

  [DllImport(Library)]
  public static extern IntPtr new_MgPropertyCollection();

  /// <summary>
  /// new_MgPropertyDefinition takes a name and a short, the same width this file uses for property
  /// type codes.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgPropertyDefinition(string jarg1, short jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgRasterProperty(string jarg1, IntPtr jarg2);

  [DllImport(Library)]
  public static extern IntPtr new_MgRasterPropertyDefinition(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgRepositoryCreationFailedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgRepositoryNotFoundException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgRepositoryNotOpenException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgRepositoryOpenFailedException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgResourceBusyException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  /// <summary>
  /// Builds a resource identifier from one string. The example builds its feature source identifier
  /// this way before any feature service call uses it.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgResourceIdentifier(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgSite();

  /// <summary>
  /// new_MgSiteConnection has a no-argument overload and one taking a string; the example
  /// constructs its MgSiteConnection with no arguments.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgSiteConnection__SWIG_0();

  [DllImport(Library)]
  public static extern IntPtr new_MgSiteConnection__SWIG_1(string jarg1);

  [DllImport(Library)]
  public static extern IntPtr new_MgSiteInfo__SWIG_0();

  /// <summary>
  /// new_MgSiteInfo__SWIG_1 takes a string and three ints. The ints share a type, so their order is
  /// not checked by the compiler.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgSiteInfo__SWIG_1(string jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport(Library)]
  public static extern IntPtr new_MgStreamIoException(string jarg1, int jarg2, string jarg3, IntPtr jarg4, string jarg5, IntPtr jarg6);

  [DllImport(Library)]
  public static extern IntPtr new_MgStringCollection();

  /// <summary>
  /// String property constructor, taking two strings, both marshaled as UTF-16. They share a type,
  /// so swapping them compiles.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgStringProperty(string jarg1, string jarg2);

  /// <summary>
  /// Builds user information from two strings. The example passes its two credential strings this
  /// way, each marshaled as UTF-16 for this call only.
  /// </summary>
  [DllImport(Library)]
  public static extern IntPtr new_MgUserInformation(string jarg1, string jarg2);
}

}
