// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// Values: MgDateTime, property values and their collections, property definitions, feature commands and their
// collection, query and aggregate options, MgCreateSdfParams, MgPlotSpecification, MgDwfVersion,
// MgPackageStatusInformation, MgResourceIdentifier, and MgRaster (never made here).
// Numbers of its own: definition kinds (GetPropertyType of a definition) Data 100, Object 101, Geometric 102,
// Raster 103; command types Insert 0, Delete 1; ordering options Ascending 0, Descending 1.
// AddFeatureProperty and AddComputedProperty answer the index the property was added at;
// the average operation time of a package is in seconds.
#include "Values.h"
#include <chrono>
#include <cstdio>
#include <ctime>

// Field conversions for the getter and setter macros: the core's in() and result() for strings, ints and
// objects, and these for the other numbers.
template<class T> static T in(T v) { return v; }
template<class T> static T result(T v) { return v; }

#define MG_GET(Cls, S, Out, Getter, f) EXPORT Out Cls##_##Getter(void* p) { return result(as<S>(p)->f); }
#define MG_SET(Cls, S, In, Setter, f) EXPORT void Cls##_##Setter(void* p, In v) { as<S>(p)->f = in(v); }
#define MG_PAIR(Cls, S, Out, In, Name, f) MG_GET(Cls, S, Out, Get##Name, f) MG_SET(Cls, S, In, Set##Name, f)
#define MG_NUM(Cls, S, T, Name, f) MG_PAIR(Cls, S, T, T, Name, f)
#define MG_STR(Cls, S, Name, f) MG_PAIR(Cls, S, char16_t*, const char16_t*, Name, f)
#define MG_OBJ(Cls, S, Name, f) MG_PAIR(Cls, S, void*, void*, Name, f)

// MgDateTime
std::string DateTime::text() const {
  char b[32];
  std::string s;
  if (date) snprintf(b, sizeof b, "%04d-%02d-%02d", year, month, day), s = b;
  if (!time) return s;
  snprintf(b, sizeof b, "%02d:%02d:%02d", hour, minute, second);
  s += (date ? " " : "") + std::string(b);
  if (microsecond) snprintf(b, sizeof b, ".%06d", microsecond), s += b;
  return s;
}

static bool valid(const DateTime& d, const char* method) {
  // February has 28 days, 29 in a leap year; a month has 31 days when odd up to July, even from August.
  int days = d.month == 2 ? 28 + (d.year % 4 == 0 && (d.year % 100 || d.year % 400 == 0)) : 30 + ((d.month + d.month / 8) & 1);
  struct { const char* name; int value, high; bool held; } f[] = {
    {"year", d.year, 9999, d.date}, {"month", d.month, 12, d.date}, {"day", d.day, days, d.date},
    {"hour", d.hour, 23, d.time}, {"minute", d.minute, 59, d.time}, {"second", d.second, 59, d.time},
    {"microsecond", d.microsecond, 999999, d.time}};
  for (int i = 0; i < 7; i++) {
    int low = i < 3;  // the date's fields start at 1, the time's at 0
    if (f[i].held && (f[i].value < low || f[i].value > f[i].high)) {
      raise(MgDateTimeException_id, method, std::string("the ") + f[i].name + " " + std::to_string(f[i].value) + " of " + d.text() + " is out of the range " + std::to_string(low) + " to " + std::to_string(f[i].high));
      return false;
    }
  }
  return true;
}

static void* made(const DateTime& d) { return valid(d, "MgDateTime.MgDateTime") ? give(new DateTime(d)) : nullptr; }

static void setDate(DateTime& d, short year, short month, short day) { d.year = year, d.month = month, d.day = day, d.date = true; }
static void setTime(DateTime& d, short hour, short minute, short second, int microsecond) {
  d.hour = hour, d.minute = minute, d.second = second, d.microsecond = microsecond, d.time = true;
}

EXPORT void* new_MgDateTime__SWIG_0() {
  auto now = std::chrono::system_clock::now();
  time_t t = std::chrono::system_clock::to_time_t(now);
  tm l;
  localtime_r(&t, &l);
  DateTime d;
  setDate(d, l.tm_year + 1900, l.tm_mon + 1, l.tm_mday);
  setTime(d, l.tm_hour, l.tm_min, l.tm_sec, std::chrono::duration_cast<std::chrono::microseconds>(now.time_since_epoch()).count() % 1000000);
  return made(d);
}
EXPORT void* new_MgDateTime__SWIG_1(short year, short month, short day) {
  DateTime d;
  setDate(d, year, month, day);
  return made(d);
}
EXPORT void* new_MgDateTime__SWIG_2(short hour, short minute, short second, int microsecond) {
  DateTime d;
  setTime(d, hour, minute, second, microsecond);
  return made(d);
}
EXPORT void* new_MgDateTime__SWIG_3(short year, short month, short day, short hour, short minute, short second, int microsecond) {
  DateTime d;
  setDate(d, year, month, day);
  setTime(d, hour, minute, second, microsecond);
  return made(d);
}

// Setting a field of the date (or time) makes the value hold a date (or time); Validate checks the whole.
#define MG_DATE_FIELD(T, Name, f, part) \
  MG_GET(MgDateTime, DateTime, T, Get##Name, f) \
  EXPORT void MgDateTime_Set##Name(void* p, T v) { auto d = as<DateTime>(p); d->f = v, d->part = true; }
MG_DATE_FIELD(short, Year, year, date)
MG_DATE_FIELD(short, Month, month, date)
MG_DATE_FIELD(short, Day, day, date)
MG_DATE_FIELD(short, Hour, hour, time)
MG_DATE_FIELD(short, Minute, minute, time)
MG_DATE_FIELD(short, Second, second, time)
MG_DATE_FIELD(int, Microsecond, microsecond, time)

EXPORT Bool MgDateTime_IsDate(void* p) { auto d = as<DateTime>(p); return d->date && !d->time; }
EXPORT Bool MgDateTime_IsTime(void* p) { auto d = as<DateTime>(p); return d->time && !d->date; }
EXPORT Bool MgDateTime_IsDateTime(void* p) { auto d = as<DateTime>(p); return d->date && d->time; }
EXPORT char16_t* MgDateTime_ToString(void* p) { return out(as<DateTime>(p)->text()); }
EXPORT void MgDateTime_Validate(void* p) { valid(*as<DateTime>(p), "MgDateTime.Validate"); }

// Property values; reading a null one raises.
#define MG_VALUE(Cls, Type, T, Out, f) \
  EXPORT void Cls##_SetValue(void* p, T value) { auto v = as<PropertyValue>(p); v->f = in(value), v->null = isNull(value); } \
  EXPORT void* new_##Cls(const char16_t* name, T value) { \
    auto v = new PropertyValue(Cls##_id, str(name), Type); \
    Cls##_SetValue(v, value); \
    return give(v); \
  } \
  EXPORT Out Cls##_GetValue(void* p) { \
    auto v = as<PropertyValue>(p); \
    if (!v->null) return result(v->f); \
    raise(MgNullPropertyValueException_id, #Cls ".GetValue", "the property " + v->name + " is null"); \
    return (Out)0; \
  }
MG_VALUE(MgInt16Property, 6, short, short, integer)
MG_VALUE(MgInt32Property, 7, int, int, integer)
MG_VALUE(MgInt64Property, 8, long long, long long, integer)
MG_VALUE(MgDoubleProperty, 5, double, double, number)
MG_VALUE(MgStringProperty, 9, const char16_t*, char16_t*, text)
MG_VALUE(MgDateTimeProperty, 3, void*, void*, object)
MG_VALUE(MgGeometryProperty, 13, void*, void*, object)
MG_VALUE(MgRasterProperty, 14, void*, void*, object)

std::string text(const PropertyValue& v) {
  switch (v.type) {
    case 3: return static_cast<DateTime*>(v.object.get())->text();
    case 5: return fmt(v.number);
    case 6: case 7: case 8: return std::to_string(v.integer);
    case 13: return static_cast<ByteReader*>(v.object.get())->contents;
    default: return v.text;
  }
}

std::string PropertyValue::xml() const {
  std::string tag = className(classId) + 2;
  return "<" + tag + "><Name>" + xmlEscape(name) + "</Name>" + (null ? "<Null/>" : "<Value>" + xmlEscape(::text(*this)) + "</Value>") + "</" + tag + ">";
}

#define MG_PROPERTY_TYPE(Cls) EXPORT short Cls##_GetPropertyType(void* p) { return as<Property>(p)->type; }
MG_PROPERTY_TYPE(MgProperty)
MG_PROPERTY_TYPE(MgInt16Property)
MG_PROPERTY_TYPE(MgInt32Property)
MG_PROPERTY_TYPE(MgInt64Property)
MG_PROPERTY_TYPE(MgDoubleProperty)
MG_PROPERTY_TYPE(MgStringProperty)
MG_PROPERTY_TYPE(MgDateTimeProperty)
MG_PROPERTY_TYPE(MgGeometryProperty)
MG_PROPERTY_TYPE(MgRasterProperty)
MG_PROPERTY_TYPE(MgPropertyDefinition)

MG_NEW_LIST(MgPropertyCollection, Ref<>)
MG_ADD(MgPropertyCollection, Ref<>, void*)
EXPORT void* MgPropertyCollection_GetItem(void* p, int index) {
  auto l = as<ObjList>(p);
  return checkIndex(index, l->items.size(), "MgPropertyCollection.GetItem") ? give(l->items[index].get()) : nullptr;
}
MG_NEW_LIST(MgBatchPropertyCollection, Ref<>)
MG_ADD(MgBatchPropertyCollection, Ref<>, void*)

// Property definitions
EXPORT void* new_MgPropertyDefinition(const char16_t* name, short type) { return give(new PropertyDefinition(MgPropertyDefinition_id, str(name), type)); }
MG_STR(MgPropertyDefinition, PropertyDefinition, Description, description)
MG_STR(MgPropertyDefinition, PropertyDefinition, QualifiedName, qualifiedName)

#define MG_NEW_DEFINITION(Cls, S, kind) EXPORT void* new_##Cls(const char16_t* name) { return give(new S(Cls##_id, str(name), kind)); }
MG_NEW_DEFINITION(MgDataPropertyDefinition, DataPropertyDefinition, 100)
MG_NEW_DEFINITION(MgObjectPropertyDefinition, ObjectPropertyDefinition, 101)
MG_NEW_DEFINITION(MgGeometricPropertyDefinition, GeometricPropertyDefinition, 102)
MG_NEW_DEFINITION(MgRasterPropertyDefinition, RasterPropertyDefinition, 103)

#define MG_DATA(T, Name, f) MG_NUM(MgDataPropertyDefinition, DataPropertyDefinition, T, Name, f)
MG_DATA(int, DataType, dataType)
MG_DATA(int, Length, length)
MG_DATA(int, Precision, precision)
MG_DATA(int, Scale, scale)
MG_DATA(Bool, Nullable, nullable)
MG_DATA(Bool, ReadOnly, readOnly)
MG_STR(MgDataPropertyDefinition, DataPropertyDefinition, DefaultValue, defaultValue)
MG_GET(MgDataPropertyDefinition, DataPropertyDefinition, Bool, IsAutoGenerated, autoGenerated)
MG_SET(MgDataPropertyDefinition, DataPropertyDefinition, Bool, SetAutoGeneration, autoGenerated)

#define MG_GEOMETRIC(T, Name, f) MG_NUM(MgGeometricPropertyDefinition, GeometricPropertyDefinition, T, Name, f)
MG_GEOMETRIC(int, GeometryTypes, geometryTypes)
MG_GEOMETRIC(Bool, ReadOnly, readOnly)
MG_GEOMETRIC(Bool, HasElevation, hasElevation)
MG_GEOMETRIC(Bool, HasMeasure, hasMeasure)
MG_OBJ(MgGeometricPropertyDefinition, GeometricPropertyDefinition, SpecificGeometryTypes, specificGeometryTypes)
MG_STR(MgGeometricPropertyDefinition, GeometricPropertyDefinition, SpatialContextAssociation, spatialContext)

MG_OBJ(MgObjectPropertyDefinition, ObjectPropertyDefinition, ClassDefinition, classDefinition)
MG_OBJ(MgObjectPropertyDefinition, ObjectPropertyDefinition, IdentityProperty, identityProperty)
MG_NUM(MgObjectPropertyDefinition, ObjectPropertyDefinition, int, ObjectType, objectType)
MG_NUM(MgObjectPropertyDefinition, ObjectPropertyDefinition, int, OrderType, orderType)

#define MG_RASTER_DEF(T, Name, f) MG_NUM(MgRasterPropertyDefinition, RasterPropertyDefinition, T, Name, f)
MG_RASTER_DEF(int, DefaultImageXSize, imageXSize)
MG_RASTER_DEF(int, DefaultImageYSize, imageYSize)
MG_RASTER_DEF(Bool, Nullable, nullable)
MG_RASTER_DEF(Bool, ReadOnly, readOnly)
MG_STR(MgRasterPropertyDefinition, RasterPropertyDefinition, SpatialContextAssociation, spatialContext)

// Feature commands
#define MG_NEW_INSERT(n, field, arg) \
  EXPORT void* new_MgInsertFeatures__SWIG_##n(const char16_t* className, void* p) { \
    if (!checkNull(p, "MgInsertFeatures.MgInsertFeatures", arg)) return nullptr; \
    auto c = new InsertFeatures(MgInsertFeatures_id, 0, str(className)); \
    c->field = as<ObjList>(p); \
    return give(c); \
  }
MG_NEW_INSERT(0, values, "propertyValues")
MG_NEW_INSERT(1, batch, "propertyValueCollection")
EXPORT void* MgInsertFeatures_GetPropertyValues(void* p) { return give(as<InsertFeatures>(p)->values.get()); }
MG_GET(MgInsertFeatures, InsertFeatures, char16_t*, GetFeatureClassName, className)

EXPORT void* new_MgDeleteFeatures(const char16_t* className, const char16_t* filter) {
  auto c = new DeleteFeatures(MgDeleteFeatures_id, 1, str(className));
  c->filter = str(filter);
  return give(c);
}
MG_GET(MgDeleteFeatures, DeleteFeatures, char16_t*, GetFeatureClassName, className)
MG_GET(MgDeleteFeatures, DeleteFeatures, char16_t*, GetFilterText, filter)

#define MG_COMMAND_TYPE(Cls) MG_GET(Cls, FeatureCommand, int, GetCommandType, type)
MG_COMMAND_TYPE(MgFeatureCommand)
MG_COMMAND_TYPE(MgInsertFeatures)
MG_COMMAND_TYPE(MgDeleteFeatures)

MG_NEW_LIST(MgFeatureCommandCollection, Ref<>)
MG_ADD(MgFeatureCommandCollection, Ref<>, void*)

// Query and aggregate options: a property is selected once; removing one not selected raises.
static const std::string& key(const std::string& name) { return name; }
static const std::string& key(const std::pair<std::string, std::string>& computed) { return computed.first; }

template<class V> static int indexOf(const std::vector<V>& v, const std::string& name) {
  for (size_t i = 0; i < v.size(); i++) if (key(v[i]) == name) return (int)i;
  return -1;
}
template<class V> static int add(std::vector<V>& v, const V& item, const char* method) {
  if (indexOf(v, key(item)) < 0) return v.push_back(item), (int)v.size() - 1;
  raise(MgDuplicateObjectException_id, method, "the property " + key(item) + " is already selected");
  return -1;
}
template<class V> static void remove(std::vector<V>& v, const std::string& name, const char* method) {
  int i = indexOf(v, name);
  if (i >= 0) v.erase(v.begin() + i);
  else raise(MgObjectNotFoundException_id, method, "the property " + name + " is not selected");
}

EXPORT void* new_MgFeatureQueryOptions() { return give(new QueryOptions(MgFeatureQueryOptions_id)); }
EXPORT void* new_MgFeatureAggregateOptions() { return give(new AggregateOptions(MgFeatureAggregateOptions_id)); }

EXPORT int MgFeatureQueryOptions_AddFeatureProperty(void* p, const char16_t* name) {
  return add(as<QueryOptions>(p)->properties, str(name), "MgFeatureQueryOptions.AddFeatureProperty");
}
EXPORT int MgFeatureQueryOptions_AddComputedProperty(void* p, const char16_t* alias, const char16_t* expression) {
  return add(as<QueryOptions>(p)->computed, {str(alias), str(expression)}, "MgFeatureQueryOptions.AddComputedProperty");
}
EXPORT void MgFeatureQueryOptions_RemoveFeatureProperty(void* p, const char16_t* name) {
  remove(as<QueryOptions>(p)->properties, str(name), "MgFeatureQueryOptions.RemoveFeatureProperty");
}
EXPORT void MgFeatureQueryOptions_RemoveComputedProperty(void* p, const char16_t* alias) {
  remove(as<QueryOptions>(p)->computed, str(alias), "MgFeatureQueryOptions.RemoveComputedProperty");
}
MG_SET(MgFeatureQueryOptions, QueryOptions, const char16_t*, SetFilter, filter)
MG_SET(MgFeatureQueryOptions, QueryOptions, Bool, SetBinaryOperator, binaryAnd)

EXPORT void MgFeatureQueryOptions_SetSpatialFilter(void* p, const char16_t* property, void* geometry, int operation) {
  auto o = as<QueryOptions>(p);
  if (checkNull(geometry, "MgFeatureQueryOptions.SetSpatialFilter", "geometry")) o->spatialProperty = str(property), o->spatialGeometry = in(geometry), o->spatialOperation = operation;
}
EXPORT void MgFeatureQueryOptions_SetOrderingFilter(void* p, void* names, int option) {
  auto o = as<QueryOptions>(p);
  if (checkNull(names, "MgFeatureQueryOptions.SetOrderingFilter", "orderByProperties")) o->orderBy = as<StringList>(names)->items, o->orderOption = option;
}
MG_SET(MgFeatureAggregateOptions, AggregateOptions, Bool, SelectDistinct, distinct)
EXPORT void MgFeatureAggregateOptions_SetGroupingFilter(void* p, void* names, const char16_t* filter) {
  auto o = as<AggregateOptions>(p);
  if (checkNull(names, "MgFeatureAggregateOptions.SetGroupingFilter", "groupByProperties")) o->groupBy = as<StringList>(names)->items, o->groupFilter = str(filter);
}

// MgCreateSdfParams
EXPORT void* new_MgCreateSdfParams__SWIG_0() { return give(new CreateSdfParams()); }
EXPORT void* new_MgCreateSdfParams__SWIG_1(const char16_t* name, const char16_t* wkt, void* schema) {
  auto c = new CreateSdfParams();
  c->spatialContextName = str(name), c->coordinateSystemWkt = str(wkt), c->featureSchema = in(schema);
  return give(c);
}
MG_STR(MgCreateSdfParams, CreateSdfParams, SpatialContextName, spatialContextName)
MG_STR(MgCreateSdfParams, CreateSdfParams, SpatialContextDescription, spatialContextDescription)
MG_STR(MgCreateSdfParams, CreateSdfParams, CoordinateSystemWkt, coordinateSystemWkt)
MG_NUM(MgCreateSdfParams, CreateSdfParams, double, XYTolerance, xyTolerance)
MG_NUM(MgCreateSdfParams, CreateSdfParams, double, ZTolerance, zTolerance)
MG_OBJ(MgCreateSdfParams, CreateSdfParams, FeatureSchema, featureSchema)

EXPORT void* new_MgResourceIdentifier(const char16_t* resource) { return give(new ResourceIdentifier(str(resource))); }

// MgPlotSpecification, MgDwfVersion and MgPackageStatusInformation: records only this file reads.
namespace {
struct PlotSpecification : Obj {
  float width, height, left, top, right, bottom;
  std::string units;
  PlotSpecification() : Obj(MgPlotSpecification_id) {}
};

struct DwfVersion : Obj {
  std::string file, schema;
  DwfVersion(const std::string& f, const std::string& s) : Obj(MgDwfVersion_id), file(f), schema(s) {}
};

struct PackageStatus : Obj {
  std::string statusCode, apiName, packageName, packageDescription, userName, serverName, serverAddress, errorMessage, stackTrace;
  Ref<> packageDate, startTime, endTime;  // DateTimes
  long long packageSize = 0;
  int operationsFailed = 0, operationsReceived = 0;
  PackageStatus() : Obj(MgPackageStatusInformation_id) {}
};
}

EXPORT void MgPlotSpecification_SetMargins(void* p, float left, float top, float right, float bottom) {
  auto s = as<PlotSpecification>(p);
  s->left = left, s->top = top, s->right = right, s->bottom = bottom;
}
EXPORT void* new_MgPlotSpecification(float width, float height, const char16_t* units, float left, float top, float right, float bottom) {
  auto s = new PlotSpecification();
  s->width = width, s->height = height, s->units = str(units);
  MgPlotSpecification_SetMargins(s, left, top, right, bottom);
  return give(s);
}
MG_NUM(MgPlotSpecification, PlotSpecification, float, PaperWidth, width)
MG_NUM(MgPlotSpecification, PlotSpecification, float, PaperHeight, height)
MG_STR(MgPlotSpecification, PlotSpecification, PageSizeUnits, units)
MG_GET(MgPlotSpecification, PlotSpecification, float, GetMarginLeft, left)
MG_GET(MgPlotSpecification, PlotSpecification, float, GetMarginTop, top)
MG_GET(MgPlotSpecification, PlotSpecification, float, GetMarginRight, right)
MG_GET(MgPlotSpecification, PlotSpecification, float, GetMarginBottom, bottom)

EXPORT void* new_MgDwfVersion(const char16_t* file, const char16_t* schema) { return give(new DwfVersion(str(file), str(schema))); }
MG_STR(MgDwfVersion, DwfVersion, FileVersion, file)
MG_STR(MgDwfVersion, DwfVersion, SchemaVersion, schema)

// The status message and the average operation time of a package come from what was set.
EXPORT void* new_MgPackageStatusInformation() { return give(new PackageStatus()); }

#define MG_PACKAGE_STR(Name, f) MG_STR(MgPackageStatusInformation, PackageStatus, Name, f)
#define MG_PACKAGE_NUM(T, Name, f) MG_NUM(MgPackageStatusInformation, PackageStatus, T, Name, f)
#define MG_PACKAGE_OBJ(Name, f) MG_OBJ(MgPackageStatusInformation, PackageStatus, Name, f)
MG_PACKAGE_STR(StatusCode, statusCode)
MG_PACKAGE_STR(ApiName, apiName)
MG_PACKAGE_STR(PackageName, packageName)
MG_PACKAGE_STR(PackageDescription, packageDescription)
MG_PACKAGE_STR(UserName, userName)
MG_PACKAGE_STR(ServerName, serverName)
MG_PACKAGE_STR(ServerAddress, serverAddress)
MG_PACKAGE_STR(ErrorMessage, errorMessage)
MG_PACKAGE_STR(StackTrace, stackTrace)
MG_PACKAGE_OBJ(PackageDate, packageDate)
MG_PACKAGE_OBJ(StartTime, startTime)
MG_PACKAGE_OBJ(EndTime, endTime)
MG_PACKAGE_NUM(long long, PackageSize, packageSize)
MG_PACKAGE_NUM(int, OperationsFailed, operationsFailed)
MG_PACKAGE_NUM(int, OperationsReceived, operationsReceived)

EXPORT char16_t* MgPackageStatusInformation_GetStatusMessage(void* p) {
  auto s = as<PackageStatus>(p);
  return out(s->packageName + ": " + s->statusCode + ", " + std::to_string(s->operationsFailed) + " of " + std::to_string(s->operationsReceived) + " operations failed" + (s->errorMessage.empty() ? "" : ": " + s->errorMessage));
}

static double seconds(const DateTime& d) {
  tm t{};
  t.tm_year = d.year - 1900, t.tm_mon = d.month - 1, t.tm_mday = d.day, t.tm_hour = d.hour, t.tm_min = d.minute, t.tm_sec = d.second;
  return timegm(&t) + d.microsecond / 1e6;
}
EXPORT double MgPackageStatusInformation_GetAverageOperationTime(void* p) {
  auto s = as<PackageStatus>(p);
  auto start = as<DateTime>(s->startTime.get()), end = as<DateTime>(s->endTime.get());
  return start && end && s->operationsReceived ? (seconds(*end) - seconds(*start)) / s->operationsReceived : 0;
}

// MgRaster: no call of this library makes one.
#define MG_RASTER(T, Name, ...) \
  EXPORT T MgRaster_##Name(void* p, ##__VA_ARGS__) { raise(MgNotImplementedException_id, "MgRaster." #Name, "the stand-in makes no raster"); return (T)0; }
MG_RASTER(int, GetBitsPerPixel)
MG_RASTER(void*, GetBounds)
MG_RASTER(int, GetCurrentBand)
MG_RASTER(int, GetDataModelType)
MG_RASTER(short, GetDataType)
MG_RASTER(int, GetImageXSize)
MG_RASTER(int, GetImageYSize)
MG_RASTER(long long, GetNullValue)
MG_RASTER(int, GetNullValueType)
MG_RASTER(int, GetNumberOfBands)
MG_RASTER(void*, GetStream)
MG_RASTER(void*, GetVerticalUnits)
MG_RASTER(Bool, IsNull)
MG_RASTER(void, SetImageXSize, int)
MG_RASTER(void, SetImageYSize, int)
MG_RASTER(void, SetNull)
