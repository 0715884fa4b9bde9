// Stand-in for MapGuide's native library and server (see MapGuideApi.cpp): the shared core.
#pragma once
#include <atomic>
#include <cstdlib>
#include <string>
#include <utility>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))
// A bool crosses as 32 bits, the managed default.
typedef int Bool;

// Every wrapper class with its base, in the order of the class list in MapGuideApiPINVOKE:
// R a root, E an exception class a caller constructs, C any other class.
#define MG_CLASSES(C, E, R) \
  C(MgAggregateGeometry, MgGeometry) \
  C(MgApplicationException, MgException) \
  C(MgArcSegment, MgCurveSegment) \
  C(MgBatchPropertyCollection, MgGuardDisposable) \
  C(MgByteReader, MgSerializable) \
  C(MgClassDefinition, MgSerializable) \
  C(MgCollection, MgSerializable) \
  C(MgCoordinate, MgSerializable) \
  C(MgCoordinateCollection, MgGuardDisposable) \
  C(MgCoordinateIterator, MgGuardDisposable) \
  E(MgCoordinateSystemComputationFailedException, MgApplicationException) \
  E(MgCoordinateSystemConversionFailedException, MgApplicationException) \
  E(MgCoordinateSystemTransformFailedException, MgApplicationException) \
  C(MgCoordinateXY, MgCoordinate) \
  C(MgCoordinateXYM, MgCoordinate) \
  C(MgCoordinateXYZ, MgCoordinate) \
  C(MgCoordinateXYZM, MgCoordinate) \
  C(MgCreateSdfParams, MgFeatureSourceParams) \
  C(MgCurve, MgGeometry) \
  C(MgCurvePolygon, MgRegion) \
  C(MgCurvePolygonCollection, MgGuardDisposable) \
  C(MgCurveRing, MgRing) \
  C(MgCurveRingCollection, MgGuardDisposable) \
  C(MgCurveSegment, MgGeometryComponent) \
  C(MgCurveSegmentCollection, MgGuardDisposable) \
  C(MgCurveString, MgCurve) \
  C(MgCurveStringCollection, MgGuardDisposable) \
  C(MgDataPropertyDefinition, MgPropertyDefinition) \
  C(MgDataReader, MgReader) \
  C(MgDateTime, MgSerializable) \
  E(MgDateTimeException, MgApplicationException) \
  C(MgDateTimeProperty, MgNullableProperty) \
  E(MgDbException, MgThirdPartyException) \
  E(MgDbXmlException, MgThirdPartyException) \
  E(MgDecryptionException, MgApplicationException) \
  C(MgDeleteFeatures, MgFeatureCommand) \
  E(MgDirectoryNotFoundException, MgFileIoException) \
  R(MgDisposable) \
  C(MgDisposableCollection, MgCollection) \
  E(MgDivideByZeroException, MgSystemException) \
  E(MgDomainException, MgSystemException) \
  C(MgDoubleProperty, MgNullableProperty) \
  C(MgDrawingService, MgService) \
  E(MgDuplicateDirectoryException, MgApplicationException) \
  E(MgDuplicateFileException, MgApplicationException) \
  E(MgDuplicateGroupException, MgApplicationException) \
  E(MgDuplicateNameException, MgSystemException) \
  E(MgDuplicateObjectException, MgSystemException) \
  E(MgDuplicateParameterException, MgApplicationException) \
  E(MgDuplicateRepositoryException, MgApplicationException) \
  E(MgDuplicateResourceDataException, MgApplicationException) \
  E(MgDuplicateResourceException, MgApplicationException) \
  E(MgDuplicateRoleException, MgApplicationException) \
  E(MgDuplicateServerException, MgApplicationException) \
  E(MgDuplicateSessionException, MgApplicationException) \
  E(MgDuplicateUserException, MgApplicationException) \
  E(MgDwfException, MgThirdPartyException) \
  E(MgDwfSectionNotFoundException, MgApplicationException) \
  E(MgDwfSectionResourceNotFoundException, MgApplicationException) \
  C(MgDwfVersion, MgSerializable) \
  E(MgEmptyFeatureSetException, MgSystemException) \
  E(MgEncryptionException, MgApplicationException) \
  E(MgEndOfStreamException, MgStreamIoException) \
  C(MgEnvelope, MgSerializable) \
  R(MgException) \
  E(MgFdoException, MgThirdPartyException) \
  C(MgFeatureAggregateOptions, MgFeatureQueryOptions) \
  C(MgFeatureCommand, MgSerializable) \
  C(MgFeatureCommandCollection, MgGuardDisposable) \
  C(MgFeatureQueryOptions, MgSerializable) \
  C(MgFeatureReader, MgReader) \
  C(MgFeatureSchema, MgSerializable) \
  C(MgFeatureSchemaCollection, MgCollection) \
  C(MgFeatureService, MgService) \
  E(MgFeatureServiceException, MgApplicationException) \
  C(MgFeatureSourceParams, MgSerializable) \
  E(MgFileIoException, MgIoException) \
  E(MgFileNotFoundException, MgFileIoException) \
  C(MgGeometricEntity, MgSerializable) \
  C(MgGeometricPropertyDefinition, MgPropertyDefinition) \
  C(MgGeometry, MgGeometricEntity) \
  C(MgGeometryCollection, MgGuardDisposable) \
  C(MgGeometryComponent, MgGeometricEntity) \
  E(MgGeometryException, MgThirdPartyException) \
  C(MgGeometryFactory, MgGuardDisposable) \
  C(MgGeometryProperty, MgNullableProperty) \
  C(MgGeometryTypeInfo, MgSerializable) \
  E(MgGroupNotFoundException, MgApplicationException) \
  C(MgGuardDisposable, MgDisposable) \
  C(MgGwsFeatureReader, MgFeatureReader) \
  C(MgHttpHeader, MgGuardDisposable) \
  C(MgHttpPrimitiveValue, MgGuardDisposable) \
  C(MgHttpRequest, MgGuardDisposable) \
  C(MgHttpRequestMetadata, MgGuardDisposable) \
  C(MgHttpRequestParam, MgGuardDisposable) \
  C(MgHttpResponse, MgGuardDisposable) \
  C(MgHttpResult, MgGuardDisposable) \
  E(MgIndexOutOfRangeException, MgOutOfRangeException) \
  C(MgInsertFeatures, MgFeatureCommand) \
  C(MgInt16Property, MgNullableProperty) \
  C(MgInt32Property, MgNullableProperty) \
  C(MgInt64Property, MgNullableProperty) \
  C(MgIntCollection, MgCollection) \
  E(MgInvalidArgumentException, MgSystemException) \
  E(MgInvalidCastException, MgSystemException) \
  E(MgInvalidCoordinateSystemException, MgApplicationException) \
  E(MgInvalidCoordinateSystemTypeException, MgApplicationException) \
  E(MgInvalidCoordinateSystemUnitsException, MgApplicationException) \
  E(MgInvalidDwfPackageException, MgApplicationException) \
  E(MgInvalidDwfSectionException, MgApplicationException) \
  E(MgInvalidFeatureSourceException, MgApplicationException) \
  E(MgInvalidIpAddressException, MgApplicationException) \
  E(MgInvalidLicenseException, MgApplicationException) \
  E(MgIoException, MgSystemException) \
  C(MgLineString, MgCurve) \
  C(MgLineStringCollection, MgGuardDisposable) \
  C(MgLinearRing, MgRing) \
  C(MgLinearRingCollection, MgGuardDisposable) \
  C(MgLinearSegment, MgCurveSegment) \
  C(MgLongTransactionReader, MgGuardDisposable) \
  C(MgMultiCurvePolygon, MgAggregateGeometry) \
  C(MgMultiCurveString, MgAggregateGeometry) \
  C(MgMultiGeometry, MgAggregateGeometry) \
  C(MgMultiLineString, MgAggregateGeometry) \
  C(MgMultiPoint, MgAggregateGeometry) \
  C(MgMultiPolygon, MgAggregateGeometry) \
  E(MgNotFiniteNumberException, MgSystemException) \
  E(MgNotImplementedException, MgSystemException) \
  E(MgNullArgumentException, MgSystemException) \
  E(MgNullPropertyValueException, MgApplicationException) \
  E(MgNullReferenceException, MgSystemException) \
  C(MgNullableProperty, MgProperty) \
  E(MgObjectNotFoundException, MgSystemException) \
  C(MgObjectPropertyDefinition, MgPropertyDefinition) \
  E(MgOperationProcessingException, MgApplicationException) \
  E(MgOutOfMemoryException, MgSystemException) \
  C(MgOutOfRangeException, MgSystemException) \
  E(MgOverflowException, MgSystemException) \
  C(MgPackageStatusInformation, MgSerializable) \
  E(MgParameterNotFoundException, MgApplicationException) \
  E(MgPathTooLongException, MgFileIoException) \
  E(MgPlatformNotSupportedException, MgSystemException) \
  C(MgPlotSpecification, MgSerializable) \
  C(MgPoint, MgGeometry) \
  C(MgPointCollection, MgGuardDisposable) \
  C(MgPolygon, MgRegion) \
  C(MgPolygonCollection, MgGuardDisposable) \
  C(MgProperty, MgSerializable) \
  C(MgPropertyCollection, MgCollection) \
  C(MgPropertyDefinition, MgProperty) \
  C(MgRaster, MgSerializable) \
  C(MgRasterProperty, MgNullableProperty) \
  C(MgRasterPropertyDefinition, MgPropertyDefinition) \
  C(MgReader, MgSerializable) \
  C(MgRegion, MgGeometry) \
  E(MgRepositoryCreationFailedException, MgApplicationException) \
  E(MgRepositoryNotFoundException, MgApplicationException) \
  E(MgRepositoryNotOpenException, MgApplicationException) \
  E(MgRepositoryOpenFailedException, MgApplicationException) \
  E(MgResourceBusyException, MgApplicationException) \
  C(MgResourceIdentifier, MgSerializable) \
  C(MgRing, MgGeometryComponent) \
  C(MgSerializable, MgGuardDisposable) \
  C(MgService, MgGuardDisposable) \
  C(MgSite, MgGuardDisposable) \
  C(MgSiteConnection, MgGuardDisposable) \
  C(MgSiteInfo, MgSerializable) \
  C(MgSpatialContextReader, MgSerializable) \
  C(MgSqlDataReader, MgReader) \
  E(MgStreamIoException, MgIoException) \
  C(MgStringCollection, MgCollection) \
  C(MgStringProperty, MgNullableProperty) \
  C(MgSystemException, MgException) \
  C(MgThirdPartyException, MgException) \
  C(MgTransform, MgDisposable) \
  C(MgUserInformation, MgGuardDisposable) \
  C(MgWarnings, MgDisposable)

enum ClassId {
#define MG_ID(c, ...) c##_id,
  MG_CLASSES(MG_ID, MG_ID, MG_ID)
#undef MG_ID
};

const char* className(int classId);

// A native object: reference counted, carrying its class id. A new object has no reference;
// whoever keeps it takes one (Ref), and one handed to managed code with ownership gets one (give).
struct Obj {
  int classId;
  std::atomic<int> refs{0};  // the finalizer thread releases too
  explicit Obj(int id) : classId(id) {}
  Obj(const Obj& o) : classId(o.classId) {}  // a copy starts with no reference
  virtual ~Obj() {}
  virtual std::string xml() const;
};

inline void retain(Obj* o) { if (o) o->refs++; }
inline void release(Obj* o) { if (o && --o->refs == 0) delete o; }
inline void* give(Obj* o) { retain(o); return o; }

template<class T = Obj> struct Ref {
  T* p = nullptr;
  Ref() {}
  Ref(T* q) : p(q) { retain(p); }
  Ref(const Ref& r) : p(r.p) { retain(p); }
  template<class U> Ref(const Ref<U>& r) : p(r.p) { retain(p); }
  ~Ref() { release(p); }
  Ref& operator=(Ref r) { std::swap(p, r.p); return *this; }
  T* operator->() const { return p; }
  T* get() const { return p; }
  explicit operator bool() const { return p != nullptr; }
};

template<class T> T* as(void* p) { return dynamic_cast<T*>(static_cast<Obj*>(p)); }

// Strings cross as UTF-16: in as const char16_t* (null reads as ""), out malloc'ed.
std::string str(const char16_t* s);
char16_t* out(const std::string& s);
std::string xmlEscape(const std::string& s);
std::string fmt(double d);

// Errors: makes the exception object of class cls and hands it to the managed callback, which throws.
// Call it last, once the function's own state is consistent.
void raise(int cls, const std::string& method, const std::string& why);
bool checkNull(const void* p, const char* method, const char* argument);
bool checkIndex(long long index, size_t count, const char* method);

struct Exception : Obj {
  std::string message;
  using Obj::Obj;
};

struct ByteReader : Obj {
  std::string contents, mimeType;
  ByteReader(const std::string& c, const std::string& m) : Obj(MgByteReader_id), contents(c), mimeType(m) {}
};
void* giveReader(const std::string& contents, const std::string& mimeType = "text/xml");

// The MgCollection base: count, clear, remove at, and ToXml.
struct Collection : Obj {
  using Obj::Obj;
  virtual int count() const = 0;
  virtual void clear() = 0;
  virtual void removeAt(int index) = 0;
};

std::string itemXml(const std::string& s);
std::string itemXml(int i);
std::string itemXml(const Ref<>& o);

template<class V> struct List : Collection {
  std::vector<V> items;
  using Collection::Collection;
  int count() const override { return (int)items.size(); }
  void clear() override { items.clear(); }
  void removeAt(int index) override { items.erase(items.begin() + index); }
  std::string xml() const override {
    std::string name = className(classId) + 2, s = "<" + name + ">";
    for (auto& i : items) s += itemXml(i);
    return s + "</" + name + ">";
  }
};
typedef List<std::string> StringList;
typedef List<int> IntList;
typedef List<Ref<>> ObjList;

// A new MgStringCollection holding items.
StringList* stringList(const std::vector<std::string>& items);

// The list members of the collection classes, for items of type V passed in as In and out as Out.
inline std::string in(const char16_t* s) { return str(s); }
inline int in(int i) { return i; }
inline Ref<> in(void* o) { return Ref<>(static_cast<Obj*>(o)); }
inline char16_t* result(const std::string& s) { return out(s); }
inline int result(int i) { return i; }
inline void* result(const Ref<>& o) { return give(o.get()); }
inline bool same(const std::string& a, const char16_t* b) { return a == str(b); }
inline bool same(int a, int b) { return a == b; }
inline bool same(const Ref<>& a, void* b) { return a.get() == b; }
inline bool isNull(const char16_t*) { return false; }
inline bool isNull(int) { return false; }
inline bool isNull(void* o) { return !o; }

#define MG_NEW_LIST(Cls, V) EXPORT void* new_##Cls() { return give(new List<V>(Cls##_id)); }

#define MG_ADD(Cls, V, In) \
  EXPORT void Cls##_Add(void* p, In value) { \
    if (!isNull(value)) as<List<V>>(p)->items.push_back(in(value)); \
    else checkNull(nullptr, #Cls ".Add", "value"); \
  }

#define MG_LIST(Cls, V, In, Out) \
  MG_NEW_LIST(Cls, V) \
  MG_ADD(Cls, V, In) \
  EXPORT int Cls##_GetCount(void* p) { return as<List<V>>(p)->count(); } \
  EXPORT Out Cls##_GetItem(void* p, int index) { \
    auto l = as<List<V>>(p); \
    return checkIndex(index, l->items.size(), #Cls ".GetItem") ? result(l->items[index]) : (Out)0; \
  } \
  EXPORT void Cls##_SetItem(void* p, int index, In value) { \
    auto l = as<List<V>>(p); \
    if (isNull(value)) checkNull(nullptr, #Cls ".SetItem", "value"); \
    else if (checkIndex(index, l->items.size(), #Cls ".SetItem")) l->items[index] = in(value); \
  } \
  EXPORT void Cls##_Insert(void* p, int index, In value) { \
    auto l = as<List<V>>(p); \
    if (isNull(value)) checkNull(nullptr, #Cls ".Insert", "value"); \
    else if (checkIndex(index, l->items.size() + 1, #Cls ".Insert")) l->items.insert(l->items.begin() + index, in(value)); \
  } \
  EXPORT void Cls##_Clear(void* p) { as<List<V>>(p)->clear(); } \
  EXPORT int Cls##_IndexOf(void* p, In value) { \
    auto& i = as<List<V>>(p)->items; \
    auto it = std::find_if(i.begin(), i.end(), [&](const V& v) { return same(v, value); }); \
    return it == i.end() ? -1 : (int)(it - i.begin()); \
  } \
  EXPORT Bool Cls##_Contains(void* p, In value) { return Cls##_IndexOf(p, value) >= 0; } \
  EXPORT Bool Cls##_Remove(void* p, In value) { \
    int index = Cls##_IndexOf(p, value); \
    if (index >= 0) as<List<V>>(p)->removeAt(index); \
    return index >= 0; \
  } \
  EXPORT void Cls##_RemoveAt(void* p, int index) { \
    auto l = as<List<V>>(p); \
    if (checkIndex(index, l->items.size(), #Cls ".RemoveAt")) l->removeAt(index); \
  }

#define MG_TO_XML(Cls) EXPORT void* Cls##_ToXml(void* p) { return giveReader(as<Collection>(p)->xml()); }
