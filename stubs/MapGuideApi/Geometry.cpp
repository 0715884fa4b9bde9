// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// Geometry: coordinates, the geometry factory and the geometries it builds, geometry collections,
// coordinate iterators, envelopes and MgGeometryTypeInfo.
// Numbers of its own: coordinate dimensions XY 0, XYZ 1, XYM 2, XYZM 3 (Z adds 1, M adds 2);
// entity dimensions point 0, curve, ring and segment 1, region 2, aggregate the highest of its parts
// (0 when empty); component types LinearRing 1, CurveRing 2, LinearSegment 3, ArcSegment 4.
#include "MapGuideApi.h"
#include <algorithm>
#include <cmath>

// A coordinate: x, y, z, m, NaN where absent.
struct Coord : Obj {
  double v[4];
  int dim;
  Coord(int id, int d, double x, double y, double z, double m) : Obj(id), v{x, y, z, m}, dim(d) {}
};

static Coord* C(const Ref<>& r) { return static_cast<Coord*>(r.get()); }
static bool equal(const Ref<>& a, const Ref<>& b) {
  for (int i = 0; i < 4; i++)
    if (C(a)->v[i] != C(b)->v[i] && !(std::isnan(C(a)->v[i]) && std::isnan(C(b)->v[i]))) return false;
  return true;
}

#define MG_COORDINATE(Cls) \
  EXPORT int Cls##_GetDimension(void* p) { return as<Coord>(p)->dim; } \
  EXPORT double Cls##_GetX(void* p) { return as<Coord>(p)->v[0]; } \
  EXPORT double Cls##_GetY(void* p) { return as<Coord>(p)->v[1]; } \
  EXPORT double Cls##_GetZ(void* p) { return as<Coord>(p)->v[2]; } \
  EXPORT double Cls##_GetM(void* p) { return as<Coord>(p)->v[3]; }
MG_COORDINATE(MgCoordinate)
MG_COORDINATE(MgCoordinateXY)
MG_COORDINATE(MgCoordinateXYZ)
MG_COORDINATE(MgCoordinateXYM)
MG_COORDINATE(MgCoordinateXYZM)

// A geometry or geometry component, by kind: a point or a path (line string, linear ring, linear or arc
// segment: start, control point, end) holds coordinates; a chain (curve string or ring) its segments;
// a region its exterior ring then its interior rings; an aggregate its geometries.
// Geometry is immutable, so a copy shares its parts.
enum Kind { Point, Path, Chain, Region, Aggregate };
typedef std::vector<Ref<>> Parts;

struct Geom : Obj {
  Kind kind;
  int type;  // the geometry type, or the component type of a component
  Parts parts;
  Geom(int id, Kind k, int t, Parts p) : Obj(id), kind(k), type(t), parts(std::move(p)) {}
  Geom* part(size_t i) const { return static_cast<Geom*>(parts[i].get()); }
  Ref<> start() const { return kind == Path ? parts.front() : part(0)->start(); }
  Ref<> end() const { return kind == Path ? parts.back() : part(parts.size() - 1)->end(); }
  int dimension() const {
    int d = kind == Point ? 0 : kind == Region ? 2 : 1;
    if (kind != Aggregate) return d;
    d = 0;
    for (size_t i = 0; i < parts.size(); i++) d = std::max(d, part(i)->dimension());
    return d;
  }
  bool closed() const {
    if (kind == Point) return false;
    if (kind == Path || kind == Chain) return equal(start(), end());
    for (size_t i = 0; i < parts.size(); i++) if (!part(i)->closed()) return false;
    return !parts.empty();
  }
  // All coordinates in order; a chain gives the coordinate a segment shares with the one before once.
  void coords(Parts& out) const {
    if (kind <= Path) { out.insert(out.end(), parts.begin(), parts.end()); return; }
    for (size_t i = 0; i < parts.size(); i++) {
      Parts c;
      part(i)->coords(c);
      bool skip = kind == Chain && i && equal(out.back(), c[0]);
      out.insert(out.end(), c.begin() + skip, c.end());
    }
  }
};

static Geom* G(void* p) { return as<Geom>(p); }
static void* newPoint(double x, double y) { return give(new Geom(MgPoint_id, Point, 1, {new Coord(MgCoordinateXY_id, 0, x, y, NAN, NAN)})); }

static void* transform(void* t, const char* method) {
  if (checkNull(t, method, "transform")) raise(MgNotImplementedException_id, method, "no MgTransform can be made in this build");
  return nullptr;
}

#define MG_ENTITY(Cls) \
  EXPORT void* Cls##_Copy(void* p) { return give(new Geom(*G(p))); } \
  EXPORT void* Cls##_Transform(void* p, void* t) { return transform(t, #Cls ".Transform"); } \
  EXPORT int Cls##_GetDimension(void* p) { return G(p)->dimension(); } \
  EXPORT Bool Cls##_IsEmpty(void* p) { return G(p)->parts.empty(); } \
  EXPORT Bool Cls##_IsClosed(void* p) { return G(p)->closed(); }
#define MG_TYPE(Cls, Member) EXPORT int Cls##_##Member(void* p) { return G(p)->type; }
#define MG_COUNT(Cls) EXPORT int Cls##_GetCount(void* p) { return (int)G(p)->parts.size(); }
#define MG_START_END(Cls) \
  EXPORT void* Cls##_GetStartCoordinate(void* p) { return give(G(p)->start().get()); } \
  EXPORT void* Cls##_GetEndCoordinate(void* p) { return give(G(p)->end().get()); }
// Part index + first, for index in 0 to count - first - 1.
#define MG_PART(Cls, Member, first) \
  EXPORT void* Cls##_##Member(void* p, int index) { \
    auto& v = G(p)->parts; \
    return checkIndex(index, v.size() - first, #Cls "." #Member) ? give(v[index + first].get()) : nullptr; \
  }
#define MG_GEOMETRY(Cls) MG_ENTITY(Cls) MG_TYPE(Cls, GetGeometryType)
#define MG_AGGREGATE(Cls, Member) MG_GEOMETRY(Cls) MG_COUNT(Cls) MG_PART(Cls, Member, 0)

MG_ENTITY(MgGeometricEntity)
MG_TYPE(MgGeometry, GetGeometryType)
MG_TYPE(MgGeometryComponent, GetComponentType)
MG_COUNT(MgAggregateGeometry)
MG_START_END(MgCurve)

MG_GEOMETRY(MgPoint)
EXPORT void* MgPoint_GetCoordinate(void* p) { return give(G(p)->parts[0].get()); }

MG_GEOMETRY(MgCurveString)
MG_COUNT(MgCurveString)
MG_PART(MgCurveString, GetSegment, 0)
MG_START_END(MgCurveString)

MG_ENTITY(MgCurveRing)
MG_TYPE(MgCurveRing, GetComponentType)
MG_COUNT(MgCurveRing)
MG_PART(MgCurveRing, GetSegment, 0)

MG_GEOMETRY(MgCurvePolygon)
EXPORT void* MgCurvePolygon_GetExteriorRing(void* p) { return give(G(p)->parts[0].get()); }
EXPORT int MgCurvePolygon_GetInteriorRingCount(void* p) { return (int)G(p)->parts.size() - 1; }
MG_PART(MgCurvePolygon, GetInteriorRing, 1)

MG_AGGREGATE(MgMultiPoint, GetPoint)
MG_AGGREGATE(MgMultiLineString, GetLineString)
MG_AGGREGATE(MgMultiPolygon, GetPolygon)
MG_AGGREGATE(MgMultiGeometry, GetGeometry)
MG_AGGREGATE(MgMultiCurveString, GetCurveString)
MG_AGGREGATE(MgMultiCurvePolygon, GetCurvePolygon)

// Coordinate iterators
struct Iterator : Obj {
  Parts items;
  int pos = -1;
  Iterator() : Obj(MgCoordinateIterator_id) {}
};

static void* iterate(void* p) {
  auto i = new Iterator;
  G(p)->coords(i->items);
  return give(i);
}
EXPORT void* MgPoint_GetCoordinates(void* p) { return iterate(p); }
EXPORT void* MgRing_GetCoordinates(void* p) { return iterate(p); }
EXPORT void* MgRegion_GetCoordinates(void* p) { return iterate(p); }
EXPORT void* MgMultiPolygon_GetCoordinates(void* p) { return iterate(p); }

EXPORT Bool MgCoordinateIterator_MoveNext(void* p) {
  auto i = as<Iterator>(p);
  int n = (int)i->items.size();
  return i->pos < n && ++i->pos < n;
}
EXPORT void* MgCoordinateIterator_GetCurrent(void* p) {
  auto i = as<Iterator>(p);
  return checkIndex(i->pos, i->items.size(), "MgCoordinateIterator.GetCurrent") ? give(i->items[i->pos].get()) : nullptr;
}

// A point inside a ring or region: the middle of the widest stretch inside its rings (even-odd rule,
// arcs taken by their control points) along the horizontal line halfway between its two lowest
// vertex heights, which passes through no vertex; the first vertex when the rings have no area.
static void* pointInside(void* p) {
  auto g = G(p);
  std::vector<Parts> rings(g->kind == Region ? g->parts.size() : 1);
  for (size_t i = 0; i < rings.size(); i++) (g->kind == Region ? g->part(i) : g)->coords(rings[i]);
  std::vector<double> ys, xs;
  for (auto& r : rings) for (auto& c : r) ys.push_back(C(c)->v[1]);
  std::sort(ys.begin(), ys.end());
  ys.erase(std::unique(ys.begin(), ys.end()), ys.end());
  double y = ys.size() > 1 ? (ys[0] + ys[1]) / 2 : ys[0];
  for (auto& r : rings)
    for (size_t i = 0; i < r.size(); i++) {
      double *a = C(r[i])->v, *b = C(r[(i + 1) % r.size()])->v;
      if ((a[1] > y) != (b[1] > y)) xs.push_back(a[0] + (y - a[1]) * (b[0] - a[0]) / (b[1] - a[1]));
    }
  std::sort(xs.begin(), xs.end());
  double x = C(rings[0][0])->v[0], width = -1;
  for (size_t i = 0; i + 1 < xs.size(); i += 2)
    if (xs[i + 1] - xs[i] > width) width = xs[i + 1] - xs[i], x = (xs[i] + xs[i + 1]) / 2;
  return newPoint(x, width < 0 ? C(rings[0][0])->v[1] : y);
}
EXPORT void* MgRing_GetPointInRing(void* p) { return pointInside(p); }
EXPORT void* MgRegion_GetPointInRegion(void* p) { return pointInside(p); }

// Collections: those a caller builds as input only, and the geometry collections with all list members.
MG_NEW_LIST(MgCoordinateCollection, Ref<>)
MG_ADD(MgCoordinateCollection, Ref<>, void*)
MG_NEW_LIST(MgPointCollection, Ref<>)
MG_ADD(MgPointCollection, Ref<>, void*)
MG_NEW_LIST(MgLineStringCollection, Ref<>)
MG_ADD(MgLineStringCollection, Ref<>, void*)
MG_NEW_LIST(MgLinearRingCollection, Ref<>)
MG_ADD(MgLinearRingCollection, Ref<>, void*)
MG_NEW_LIST(MgPolygonCollection, Ref<>)
MG_ADD(MgPolygonCollection, Ref<>, void*)
MG_LIST(MgGeometryCollection, Ref<>, void*, void*)
MG_LIST(MgCurveSegmentCollection, Ref<>, void*, void*)
MG_LIST(MgCurveRingCollection, Ref<>, void*, void*)
MG_LIST(MgCurveStringCollection, Ref<>, void*, void*)
MG_LIST(MgCurvePolygonCollection, Ref<>, void*, void*)

// The factory
EXPORT void* new_MgGeometryFactory() { return give(new Obj(MgGeometryFactory_id)); }

#define MG_CREATE_COORDINATE(Dim, dim, Args, z, m) \
  EXPORT void* MgGeometryFactory_CreateCoordinate##Dim Args { return give(new Coord(MgCoordinate##Dim##_id, dim, x, y, z, m)); }
MG_CREATE_COORDINATE(XY, 0, (void*, double x, double y), NAN, NAN)
MG_CREATE_COORDINATE(XYZ, 1, (void*, double x, double y, double z), z, NAN)
MG_CREATE_COORDINATE(XYM, 2, (void*, double x, double y, double m), NAN, m)
MG_CREATE_COORDINATE(XYZM, 3, (void*, double x, double y, double z, double m), z, m)

EXPORT void* MgGeometryFactory_CreatePoint(void*, void* coordinate) {
  return checkNull(coordinate, "MgGeometryFactory.CreatePoint", "coordinate") ? give(new Geom(MgPoint_id, Point, 1, {in(coordinate)})) : nullptr;
}

EXPORT void* MgGeometryFactory_CreateArcSegment(void*, void* start, void* end, void* control) {
  const char* m = "MgGeometryFactory.CreateArcSegment";
  if (!checkNull(start, m, "start") || !checkNull(end, m, "end") || !checkNull(control, m, "control")) return nullptr;
  return give(new Geom(MgArcSegment_id, Path, 4, {in(start), in(control), in(end)}));
}

// A geometry made of the given parts and then the items of a collection, which may be null only after
// given parts; it needs at least `least` parts.
static void* create(int id, Kind kind, int type, void* list, size_t least, const char* method, Parts parts = {}) {
  if (parts.empty() && !checkNull(list, method, "collection")) return nullptr;
  if (list) parts.insert(parts.end(), as<ObjList>(list)->items.begin(), as<ObjList>(list)->items.end());
  if (parts.size() < least) {
    raise(MgInvalidArgumentException_id, method, "needs at least " + std::to_string(least) + " items, not " + std::to_string(parts.size()));
    return nullptr;
  }
  return give(new Geom(id, kind, type, parts));
}

#define MG_CREATE(Name, kind, type, least) \
  EXPORT void* MgGeometryFactory_Create##Name(void*, void* list) { return create(Mg##Name##_id, kind, type, list, least, "MgGeometryFactory.Create" #Name); }
MG_CREATE(LineString, Path, 2, 2)
MG_CREATE(LinearRing, Path, 1, 4)
MG_CREATE(LinearSegment, Path, 3, 2)
MG_CREATE(CurveString, Chain, 10, 1)
MG_CREATE(CurveRing, Chain, 2, 1)
MG_CREATE(MultiPoint, Aggregate, 4, 0)
MG_CREATE(MultiLineString, Aggregate, 5, 0)
MG_CREATE(MultiPolygon, Aggregate, 6, 0)
MG_CREATE(MultiGeometry, Aggregate, 7, 0)
MG_CREATE(MultiCurveString, Aggregate, 12, 0)
MG_CREATE(MultiCurvePolygon, Aggregate, 13, 0)

// The interior rings may be null: none.
#define MG_CREATE_REGION(Name, type) \
  EXPORT void* MgGeometryFactory_Create##Name(void*, void* outer, void* inner) { \
    const char* m = "MgGeometryFactory.Create" #Name; \
    return checkNull(outer, m, "outerRing") ? create(Mg##Name##_id, Region, type, inner, 0, m, {in(outer)}) : nullptr; \
  }
MG_CREATE_REGION(Polygon, 3)
MG_CREATE_REGION(CurvePolygon, 11)

// Envelopes: lowest and highest x, y, z, NaN while null (z stays NaN without a z).
struct Envelope : Obj {
  double lo[3], hi[3];
  Envelope() : Obj(MgEnvelope_id) { clear(); }
  void clear() { std::fill(lo, lo + 3, NAN), std::fill(hi, hi + 3, NAN); }
  Envelope* add(const double* l, const double* h) {
    for (int a = 0; a < 3; a++) lo[a] = std::fmin(lo[a], l[a]), hi[a] = std::fmax(hi[a], h[a]);
    return this;
  }
  Envelope* add(void* c) { return add(as<Coord>(c)->v, as<Coord>(c)->v); }
  double span(int a) const { double d = hi[a] - lo[a]; return std::isnan(d) ? 0 : d; }
  // Whether [l, h] lies within (or meets) the envelope on every axis; z only when both have one.
  bool test(const double* l, const double* h, bool within) const {
    for (int a = 0; a < 3; a++) {
      if (a == 2 && (std::isnan(lo[2]) || std::isnan(l[2]))) break;
      if (!(within ? lo[a] <= l[a] && h[a] <= hi[a] : lo[a] <= h[a] && l[a] <= hi[a])) return false;
    }
    return true;
  }
};

static Envelope* E(void* p) { return as<Envelope>(p); }
static void* corner(const double* v, bool null) {
  bool z = !std::isnan(v[2]);
  return null ? nullptr : give(new Coord(z ? MgCoordinateXYZ_id : MgCoordinateXY_id, z, v[0], v[1], v[2], NAN));
}

EXPORT void* new_MgEnvelope__SWIG_0() { return give(new Envelope); }
EXPORT void* new_MgEnvelope__SWIG_1(void* c) { return checkNull(c, "MgEnvelope.MgEnvelope", "coord") ? give((new Envelope)->add(c)) : nullptr; }
EXPORT void* new_MgEnvelope__SWIG_2(void* c1, void* c2) {
  if (!checkNull(c1, "MgEnvelope.MgEnvelope", "coord1") || !checkNull(c2, "MgEnvelope.MgEnvelope", "coord2")) return nullptr;
  return give((new Envelope)->add(c1)->add(c2));
}
EXPORT void* new_MgEnvelope__SWIG_3(double xMin, double yMin, double xMax, double yMax) {
  double l[3] = {xMin, yMin, NAN}, h[3] = {xMax, yMax, NAN};
  return give((new Envelope)->add(l, l)->add(h, h));
}
EXPORT void* new_MgEnvelope__SWIG_4(void* e) {
  return checkNull(e, "MgEnvelope.MgEnvelope", "envelope") ? give((new Envelope)->add(E(e)->lo, E(e)->hi)) : nullptr;
}

EXPORT double MgEnvelope_GetWidth(void* p) { return E(p)->span(0); }
EXPORT double MgEnvelope_GetHeight(void* p) { return E(p)->span(1); }
EXPORT double MgEnvelope_GetDepth(void* p) { return E(p)->span(2); }
EXPORT Bool MgEnvelope_IsNull(void* p) { return std::isnan(E(p)->lo[0]); }
EXPORT void MgEnvelope_MakeNull(void* p) { E(p)->clear(); }
EXPORT void* MgEnvelope_GetLowerLeftCoordinate(void* p) { return corner(E(p)->lo, MgEnvelope_IsNull(p)); }
EXPORT void* MgEnvelope_GetUpperRightCoordinate(void* p) { return corner(E(p)->hi, MgEnvelope_IsNull(p)); }
EXPORT void* MgEnvelope_Transform(void* p, void* t) { return transform(t, "MgEnvelope.Transform"); }

EXPORT void MgEnvelope_ExpandToInclude__SWIG_0(void* p, void* c) {
  if (checkNull(c, "MgEnvelope.ExpandToInclude", "coordinate")) E(p)->add(c);
}
EXPORT void MgEnvelope_ExpandToInclude__SWIG_1(void* p, void* e) {
  if (checkNull(e, "MgEnvelope.ExpandToInclude", "envelope")) E(p)->add(E(e)->lo, E(e)->hi);
}
EXPORT Bool MgEnvelope_Contains__SWIG_0(void* p, void* c) {
  return checkNull(c, "MgEnvelope.Contains", "coordinate") && E(p)->test(as<Coord>(c)->v, as<Coord>(c)->v, true);
}
EXPORT Bool MgEnvelope_Contains__SWIG_1(void* p, void* e) {
  return checkNull(e, "MgEnvelope.Contains", "envelope") && E(p)->test(E(e)->lo, E(e)->hi, true);
}
EXPORT Bool MgEnvelope_Intersects(void* p, void* e) {
  return checkNull(e, "MgEnvelope.Intersects", "envelope") && E(p)->test(E(e)->lo, E(e)->hi, false);
}

// MgGeometryTypeInfo: the geometry types set from a buffer of ints.
EXPORT void* new_MgGeometryTypeInfo() { return give(new IntList(MgGeometryTypeInfo_id)); }
EXPORT void MgGeometryTypeInfo_SetTypes(void* p, void* types, int count) {
  auto t = static_cast<int*>(types);
  if (count <= 0 || checkNull(types, "MgGeometryTypeInfo.SetTypes", "types")) as<IntList>(p)->items.assign(t, t + std::max(count, 0));
}
EXPORT int MgGeometryTypeInfo_GetCount(void* p) { return as<IntList>(p)->count(); }
EXPORT int MgGeometryTypeInfo_GetType(void* p, int index) {
  auto l = as<IntList>(p);
  return checkIndex(index, l->items.size(), "MgGeometryTypeInfo.GetType") ? l->items[index] : 0;
}
