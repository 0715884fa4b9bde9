// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// The feature service: an in-memory repository of feature sources made with MgCreateSdfParams, their classes and
// features, attribute filters, selects, aggregates, SQL, schemas, WFS, spatial contexts, long transactions, readers.
// Numbers of its own: reader types FeatureReader 0, DataReader 1, SqlDataReader 2; extent type Dynamic 1 (the
// extent follows the data); GetWfsFeature's maxFeatures below 0: no limit.
#include "Feature.h"
#include "Values.h"
#include <algorithm>
#include <cctype>
#include <cstring>
#include <map>
#include <memory>
#include <set>

std::string featureProvidersXml() {
  return "<FeatureProviderRegistry><FeatureProvider><Name>OSGeo.SDF</Name><DisplayName>SDF</DisplayName>"
         "<Description>Feature sources made with MgCreateSdfParams, kept in memory</Description>"
         "<ConnectionProperties><ConnectionProperty Required=\"true\"><Name>File</Name></ConnectionProperty>"
         "</ConnectionProperties></FeatureProvider></FeatureProviderRegistry>";
}

EXPORT void* MgFeatureService_GetFeatureProviders(void* p) { return giveReader(featureProvidersXml()); }

namespace {
const char* typeNames[] = {"", "Boolean", "Byte", "DateTime", "Single", "Double", "Int16", "Int32", "Int64", "String", "BLOB", "CLOB", "Feature", "Geometry", "Raster"};
const char* xsdTypes[] = {"", "xs:boolean", "xs:unsignedByte", "xs:dateTime", "xs:float", "xs:double", "xs:short", "xs:int", "xs:long", "xs:string", "xs:base64Binary", "xs:string", "xs:anyType", "gml:GeometryPropertyType", "xs:base64Binary"};

typedef std::vector<Ref<PropertyValue>> Row;  // one value per property; null where the feature has none

// Property names and types, in the order the class took them.
struct Columns {
  std::vector<std::string> names;
  std::vector<short> types;
  int find(const std::string& n) const {
    auto i = std::find(names.begin(), names.end(), n);
    return i == names.end() ? -1 : int(i - names.begin());
  }
  void add(const std::string& n, short t) { names.push_back(n), types.push_back(t); }
};

struct Table : Columns {
  std::vector<Row> rows;
};

struct Source {
  CreateSdfParams context;  // the spatial context
  std::string schema = "Default", description;
  std::map<std::string, Table> tables;
  std::vector<std::string> transactions;  // long transactions set; the last set is active
  std::string active;
  Source(const CreateSdfParams& c) : context(c) {}
};

std::map<std::string, Source> sources;

struct ClassDef : Obj, Columns {
  std::string name;
  ClassDef(const std::string& n) : Obj(MgClassDefinition_id), name(n) {}
  std::string xml() const override {
    std::string s = "<Class name=\"" + xmlEscape(name) + "\">";
    for (size_t i = 0; i < names.size(); i++) s += "<Property name=\"" + xmlEscape(names[i]) + "\" type=\"" + typeNames[types[i]] + "\"/>";
    return s + "</Class>";
  }
};

struct Schema : Obj {
  std::string name, description;
  std::vector<Ref<ClassDef>> classes;
  Schema(const std::string& n, const std::string& d) : Obj(MgFeatureSchema_id), name(n), description(d) {}
  std::string xml() const override {
    std::string s = "<FeatureSchema name=\"" + xmlEscape(name) + "\" description=\"" + xmlEscape(description) + "\">";
    for (auto& c : classes) s += c->xml();
    return s + "</FeatureSchema>";
  }
};

// MgFeatureReader, MgDataReader and MgSqlDataReader: the rows answered, and the current one.
struct Reader : Obj, Columns {
  std::vector<Row> rows;
  int at = -1;
  using Obj::Obj;
};

struct ContextReader : Obj {
  CreateSdfParams c;
  int at = -1;
  ContextReader(const CreateSdfParams& p) : Obj(MgSpatialContextReader_id), c(p) {}
};

struct NameReader : Obj {
  std::vector<std::string> names;
  int at = -1;
  NameReader(const std::vector<std::string>& n) : Obj(MgLongTransactionReader_id), names(n) {}
};

// What went wrong, raised by the export once it is done: the first failure is kept.
struct Error {
  int cls = 0;
  std::string why;
  void set(int c, const std::string& w) { if (!cls) cls = c, why = w; }
};

bool failed(const Error& e, const char* method) {
  if (e.cls) raise(e.cls, method, e.why);
  return e.cls;
}

void* answer(Obj* o, const Error& e, const char* method) {
  if (!e.cls) return give(o);
  delete o;
  raise(e.cls, method, e.why);
  return nullptr;
}

std::string upper(std::string s) {
  for (auto& c : s) c = toupper((unsigned char)c);
  return s;
}

// The coordinate system's name: the first quoted name of its WKT.
std::string systemName(const std::string& wkt) {
  auto a = wkt.find('"'), b = wkt.find('"', a + 1);
  return b == std::string::npos ? "" : wkt.substr(a + 1, b - a - 1);
}

Ref<> copy(const Ref<>& o) {
  if (auto d = dynamic_cast<DateTime*>(o.get())) return new DateTime(*d);
  if (auto b = dynamic_cast<ByteReader*>(o.get())) return new ByteReader(*b);
  return o;
}

// A value as filters, orderings and aggregates compare it: a number, or text.
struct Val {
  bool null = true, isText = false;
  double n = 0;
  std::string s;
};

// Double, Int16, Int32 and Int64 are numbers.
bool numeric(short type) { return type >= 5 && type <= 8; }

Val val(const PropertyValue* v) {
  Val r;
  if (!v || v->null) return r;
  r.null = false, r.isText = !numeric(v->type), r.n = v->type == 5 ? v->number : v->integer, r.s = text(*v);
  return r;
}

// Numbers compare as numbers, anything else as text; null comes first.
int compare(const Val& a, const Val& b) {
  if (a.null || b.null) return (int)b.null - (int)a.null;
  if (!a.isText && !b.isText) return (a.n > b.n) - (a.n < b.n);
  return (a.s > b.s) - (a.s < b.s);
}

// LIKE: % matches any text, _ one character.
bool like(const char* s, const char* p) {
  if (!*p) return !*s;
  if (*p == '%') return like(s, p + 1) || (*s && like(s + 1, p));
  if (!*s || (*p != '_' && *p != *s)) return false;
  int n = 1;
  while (*p == '_' && (s[n] & 0xC0) == 0x80) n++;
  return like(s + n, p + 1);
}

struct Node {
  std::string op;  // AND, OR, a comparison; "" for an operand: a property (column) or a literal (value)
  int column = -1;
  Val value;
  std::unique_ptr<Node> a, b;
};
typedef std::unique_ptr<Node> P;

Val operand(const Node& n, const Row& r) { return n.column < 0 ? n.value : val(r[n.column].get()); }

bool holds(const Node* n, const Row& r) {
  if (!n) return true;
  if (n->op == "AND") return holds(n->a.get(), r) && holds(n->b.get(), r);
  if (n->op == "OR") return holds(n->a.get(), r) || holds(n->b.get(), r);
  Val x = operand(*n->a, r), y = operand(*n->b, r);
  if (x.null || y.null) return false;
  if (n->op == "LIKE") return like(x.s.c_str(), y.s.c_str());
  int c = compare(x, y);
  auto& o = n->op;
  return o == "=" ? !c : o == "<>" ? c != 0 : o == "<" ? c < 0 : o == "<=" ? c <= 0 : o == ">" ? c > 0 : c >= 0;
}

// The value of an arithmetic expression for a feature: a number, or null when an operand is.
Val calc(const Node& n, const Row& r) {
  if (n.op.empty()) return operand(n, r);
  Val x = calc(*n.a, r), y = calc(*n.b, r);
  char o = n.op[0];
  x.n = o == '+' ? x.n + y.n : o == '-' ? x.n - y.n : o == '*' ? x.n * y.n : x.n / y.n;
  x.null = x.null || y.null;
  return x;
}

// Reads filters and the SQL the stand-in runs: property names, numbers, 'strings' ('' for a quote),
// = <> < <= > >= LIKE, AND, OR and parentheses; and computed expressions: + - * / over numeric properties and
// numbers, and parentheses. Anything else is an MgFdoException.
struct Parser {
  std::string s, tok;
  size_t i = 0;
  char kind = 0;  // 0 the end, 'w' a word, 'n' a number, 's' a string, 'o' an operator or sign
  const Columns* columns;
  Error& e;
  Parser(const std::string& text, const Columns* c, Error& err) : s(text), columns(c), e(err) { next(); }

  P fail(const std::string& why, int cls = MgFdoException_id) {
    e.set(cls, why + " in \"" + s + "\"");
    kind = 0;
    return nullptr;
  }
  static bool letter(char c) { return isalnum((unsigned char)c) || c == '_' || (unsigned char)c >= 0x80; }
  void next() {
    while (i < s.size() && isspace((unsigned char)s[i])) i++;
    size_t j = i + 1;
    char c = i < s.size() ? s[i] : 0, d = j < s.size() ? s[j] : 0;
    if (!c) return void(kind = 0);
    if (c == '\'') {
      for (kind = 's', tok.clear(); j < s.size() && (s[j] != '\'' || (j + 1 < s.size() && s[j + 1] == '\'' && ++j)); j++) tok += s[j];
      if (j++ >= s.size()) return void(fail("a string is not closed"));
    } else if (isdigit((unsigned char)c) || ((c == '-' || c == '.') && isdigit((unsigned char)d))) {
      char* end;
      strtod(s.c_str() + i, &end);
      kind = 'n', j = end - s.c_str();
    } else if (letter(c)) {
      for (kind = 'w'; j < s.size() && letter(s[j]); j++) {}
    } else if ((c == '<' && (d == '=' || d == '>')) || (c == '>' && d == '=')) {
      kind = 'o', j++;
    } else if (strchr("=<>(),*+-/", c)) {
      kind = 'o';
    } else {
      return void(fail(std::string("the character ") + c + " is not understood"));
    }
    if (kind != 's') tok = s.substr(i, j - i);
    i = j;
  }
  bool is(const char* w) const { return (kind == 'w' || kind == 'o') && upper(tok) == w; }
  bool take(const char* w) { return is(w) ? next(), true : false; }

  P join(const std::string& op, P a, P b) {
    if (!a || !b) return nullptr;
    P n(new Node);
    n->op = op, n->a = std::move(a), n->b = std::move(b);
    return n;
  }
  P any() {
    P a = all();
    while (a && take("OR")) a = join("OR", std::move(a), all());
    return a;
  }
  P all() {
    P a = test();
    while (a && take("AND")) a = join("AND", std::move(a), test());
    return a;
  }
  P test() {
    if (take("(")) {
      P a = any();
      return !a || take(")") ? std::move(a) : fail("a ) is missing");
    }
    P a = operand();
    std::string op = upper(tok);
    if (!a) return a;
    if (kind == 'w' && std::string(" INTERSECTS WITHIN CONTAINS CROSSES DISJOINT OVERLAPS TOUCHES EQUALS INSIDE COVEREDBY ENVELOPEINTERSECTS ").find(" " + op + " ") != std::string::npos)
      return fail("the stand-in has no geometry decoder for the spatial condition " + op, MgNotImplementedException_id);
    if ((kind != 'o' && kind != 'w') || std::string(" = <> < <= > >= LIKE ").find(" " + op + " ") == std::string::npos)
      return fail("a comparison is expected" + (kind ? " at " + tok : ""));
    next();
    return join(op, std::move(a), operand());
  }
  P operand() {
    P n(new Node);
    if (kind == 'w') {
      if ((n->column = columns->find(tok)) < 0) return fail("the class has no property " + tok);
    } else if (kind == 'n') {
      n->value.null = false, n->value.n = strtod(tok.c_str(), nullptr), n->value.s = fmt(n->value.n);
    } else if (kind == 's') {
      n->value.null = false, n->value.isText = true, n->value.s = tok;
    } else {
      return fail("a property, number or 'string' is expected" + (kind ? " at " + tok : ""));
    }
    next();
    return n;
  }
  // Arithmetic: level 0 adds and subtracts, 1 multiplies and divides, 2 reads a number, a property or parentheses.
  // A number read with its sign after an operand ("Area-1") is a subtraction.
  P arithmetic(int level = 0) {
    if (level == 2) {
      if (take("(")) {
        P a = arithmetic();
        return !a || take(")") ? std::move(a) : fail("a ) is missing");
      }
      int c = kind == 'w' ? columns->find(tok) : -1;
      if (kind == 's' || (c >= 0 && !numeric(columns->types[c]))) return fail(tok + " is not a number");
      return operand();
    }
    P a = arithmetic(level + 1);
    while (a && (kind == 'o' || (kind == 'n' && tok[0] == '-')) && strchr(level ? "*/" : "+-", tok[0])) {
      std::string op = tok.substr(0, 1);
      if (kind == 'n') tok.erase(0, 1);
      else next();
      a = join(op, std::move(a), arithmetic(level + 1));
    }
    return a;
  }
  P expression() {
    P a = arithmetic();
    return kind ? fail("the expression goes on at " + tok) : std::move(a);
  }
  // The rest of the text as a filter: none (every feature) when there is no text.
  P filter() {
    if (!kind) return nullptr;
    P a = any();
    return kind ? fail("the filter goes on at " + tok) : std::move(a);
  }
};

Source* source(const std::string& name, Error& e) {
  auto i = sources.find(name);
  if (i != sources.end()) return &i->second;
  e.set(MgObjectNotFoundException_id, "there is no feature source " + name);
  return nullptr;
}

Source* source(void* res, Error& e) {
  if (res) return source(as<ResourceIdentifier>(res)->resource, e);
  e.set(MgNullArgumentException_id, "the argument resource is null");
  return nullptr;
}

// The source when it holds the schema named (any name when empty).
Source* inSchema(void* res, const std::string& schema, Error& e) {
  auto s = source(res, e);
  if (!s || schema.empty() || schema == s->schema) return s;
  e.set(MgObjectNotFoundException_id, "the feature source has no schema " + schema);
  return nullptr;
}

Table* table(Source* s, const std::string& name, Error& e) {
  if (!s) return nullptr;
  auto i = s->tables.find(name);
  if (i != s->tables.end()) return &i->second;
  e.set(MgObjectNotFoundException_id, "the feature source has no class " + name);
  return nullptr;
}

// The classes named, or all when none are.
std::vector<std::string> classNames(Source* s, void* names) {
  std::vector<std::string> r;
  if (names) r = as<StringList>(names)->items;
  if (r.empty() && s) for (auto& t : s->tables) r.push_back(t.first);
  return r;
}

ClassDef* definition(const std::string& name, const Table& t) {
  auto d = new ClassDef(name);
  static_cast<Columns&>(*d) = t;
  return d;
}

// The columns of the properties named.
std::vector<int> indexes(const Columns& t, const std::vector<std::string>& names, Error& e) {
  std::vector<int> r;
  for (auto& n : names) {
    r.push_back(t.find(n));
    if (r.back() < 0) e.set(MgObjectNotFoundException_id, "the class has no property " + n);
  }
  return r;
}

typedef std::vector<std::pair<std::string, P>> Computed;  // alias, arithmetic expression

// The features of t that the filter keeps, ordered, with the properties named (all when none) and the computed ones.
Reader* rows(int id, const Table& t, const Node* where, const std::vector<std::string>& names, const std::vector<std::string>& order, bool descending, const Computed& computed, Error& e) {
  auto cols = indexes(t, names, e), keys = indexes(t, order, e);
  if (e.cls) return nullptr;
  if (names.empty()) for (size_t c = 0; c < t.names.size(); c++) cols.push_back(c);
  std::vector<const Row*> kept;
  for (auto& row : t.rows) if (holds(where, row)) kept.push_back(&row);
  std::stable_sort(kept.begin(), kept.end(), [&](const Row* x, const Row* y) {
    for (int k : keys) if (int c = compare(val((*x)[k].get()), val((*y)[k].get()))) return descending ? c > 0 : c < 0;
    return false;
  });
  auto r = new Reader(id);
  for (int c : cols) r->add(t.names[c], t.types[c]);
  for (auto& x : computed) r->add(x.first, 5);
  for (auto row : kept) {
    r->rows.emplace_back();
    for (int c : cols) r->rows.back().push_back((*row)[c]);
    for (auto& [alias, x] : computed) {
      Val v = calc(*x, *row);
      auto n = v.null ? nullptr : new PropertyValue(MgDoubleProperty_id, alias, 5);
      if (n) n->number = v.n;
      r->rows.back().push_back(n);
    }
  }
  return r;
}

// What tells a value apart from others in a key: its text, or a mark of its own for null.
std::string key(const PropertyValue* v) {
  Val x = val(v);
  return (x.null ? "\1" : x.s) + '\0';
}

// Replaces the reader's features, which hold all the class's properties, by one row per group of features with the
// same values of the grouping properties (all the features in one group when there are none): the selected
// properties of the group's first feature, and the computed ones over the group: COUNT, MIN, MAX, SUM or AVG of a
// property. The group filter, read against the rows, keeps those for which it holds.
void aggregate(Reader& r, const AggregateOptions& a, Error& e) {
  auto selected = indexes(r, a.properties, e), keys = indexes(r, a.groupBy, e);
  Columns cols;
  for (int c : selected) if (c >= 0) cols.add(r.names[c], r.types[c]);
  std::vector<std::pair<std::string, int>> functions;  // name, column
  for (auto& [alias, expression] : a.computed) {
    Parser p(expression, &r, e);
    std::string f = p.kind == 'w' ? upper(p.tok) : "";
    p.next();
    P arg = p.take("(") ? p.operand() : nullptr;
    if (e.cls) return;
    if (!arg || arg->column < 0 || !p.take(")") || p.kind || std::string(" COUNT MIN MAX SUM AVG ").find(" " + f + " ") == std::string::npos)
      return e.set(MgFdoException_id, "the stand-in computes COUNT, MIN, MAX, SUM or AVG of a property, not " + expression);
    int c = arg->column;
    short type = r.types[c];
    bool sum = f == "SUM" || f == "AVG";
    if (sum && !numeric(type)) return e.set(MgFdoException_id, f + " needs numbers; " + r.names[c] + " is a " + typeNames[type]);
    functions.emplace_back(f, c);
    cols.add(alias, f == "COUNT" ? 8 : sum ? 5 : type);
  }
  Parser p(a.groupFilter, &cols, e);
  P having = p.filter();
  if (e.cls) return;
  std::vector<std::vector<const Row*>> groups(keys.empty());
  std::map<std::string, size_t> at{{"", 0}};  // with no grouping properties, the key "" of the one group
  for (auto& row : r.rows) {
    std::string k;
    for (int c : keys) k += key(row[c].get());
    auto i = at.emplace(k, groups.size());
    if (i.second) groups.emplace_back();
    groups[i.first->second].push_back(&row);
  }
  std::vector<Row> result;
  for (auto& g : groups) {
    Row out;
    for (int c : selected) out.push_back(g.empty() ? nullptr : (*g[0])[c]);
    for (size_t k = 0; k < functions.size(); k++) {
      auto& [f, c] = functions[k];
      bool sum = f == "SUM" || f == "AVG";
      long long count = 0;
      double total = 0;
      Ref<PropertyValue> best;
      for (auto row : g) {
        Val v = val((*row)[c].get());
        if (v.null) continue;
        count++, total += v.n;
        int d = best ? compare(v, val(best.get())) : 0;
        if (!best || (f == "MIN" ? d < 0 : d > 0)) best = (*row)[c];
      }
      auto& alias = cols.names[selected.size() + k];
      PropertyValue* v = nullptr;
      if (f == "COUNT") v = new PropertyValue(MgInt64Property_id, alias, 8), v->integer = count;
      else if (f == "SUM" || (sum && count)) v = new PropertyValue(MgDoubleProperty_id, alias, 5), v->number = f == "SUM" ? total : total / count;
      out.push_back(v ? Ref<PropertyValue>(v) : best);
    }
    if (holds(having.get(), out)) result.push_back(out);
  }
  static_cast<Columns&>(r) = cols;
  r.rows = result;
}

void distinct(Reader& r) {
  std::set<std::string> seen;
  std::vector<Row> kept;
  for (auto& row : r.rows) {
    std::string k;
    for (auto& v : row) k += key(v.get());
    if (seen.insert(k).second) kept.push_back(row);
  }
  r.rows = kept;
}

// A select through the options (none: every feature and property), answered by a reader of class id;
// a data reader answers the computed properties, or the distinct values, instead.
Reader* query(void* res, const std::string& cls, void* options, const std::string& system, int id, Error& e) {
  auto s = source(res, e);
  auto t = table(s, cls, e);
  if (!t) return nullptr;
  AggregateOptions none(MgFeatureAggregateOptions_id);
  auto o = options ? as<QueryOptions>(options) : &none;
  auto a = id == MgDataReader_id ? static_cast<AggregateOptions*>(o) : nullptr;
  auto& wkt = s->context.coordinateSystemWkt;
  if (o->spatialGeometry) e.set(MgNotImplementedException_id, "the stand-in has no geometry decoder for the spatial filter");
  if (!system.empty() && system != wkt && system != systemName(wkt)) e.set(MgNotImplementedException_id, "the stand-in cannot transform geometries to " + system);
  Computed computed;
  if (!a) for (auto& [alias, x] : o->computed) computed.emplace_back(alias, Parser(x, t, e).expression());
  Parser p(o->filter, t, e);
  P where = p.filter();
  if (e.cls) return nullptr;
  bool grouped = a && (!a->computed.empty() || !a->groupBy.empty());
  auto r = rows(id, *t, where.get(), grouped ? std::vector<std::string>() : o->properties, o->orderBy, o->orderOption == 1, computed, e);
  if (r && grouped) aggregate(*r, *a, e);
  else if (r && a && a->distinct) distinct(*r);
  if (!e.cls) return r;
  delete r;
  return nullptr;
}

// "SELECT names|* FROM class [WHERE filter]" (select) or "DELETE FROM class [WHERE filter]": the class, with the
// names and the filter read.
Table* statement(Source* src, const std::string& text, bool select, std::vector<std::string>& names, P& where, Error& e) {
  if (!src) return nullptr;
  Parser p(text, nullptr, e);
  if (!p.take(select ? "SELECT" : "DELETE")) return p.fail(select ? "SELECT is expected" : "the stand-in runs DELETE only"), nullptr;
  if (select && !p.take("*")) {
    do {
      if (p.kind != 'w') return p.fail("a property is expected"), nullptr;
      names.push_back(p.tok);
      p.next();
    } while (p.take(","));
  }
  if (!p.take("FROM") || p.kind != 'w') return p.fail("FROM and a class are expected"), nullptr;
  auto t = table(src, p.tok, e);
  if (!t) return nullptr;
  p.columns = t;
  p.next();
  if (p.take("WHERE")) where = p.kind ? p.filter() : p.fail("a filter is expected");
  else if (p.kind) p.fail("the statement goes on at " + p.tok);
  return e.cls ? nullptr : t;
}

// Removes the features of t that the filter keeps; answers how many.
int remove(Table& t, const Node* where) {
  auto end = std::remove_if(t.rows.begin(), t.rows.end(), [&](const Row& r) { return holds(where, r); });
  int n = t.rows.end() - end;
  t.rows.erase(end, t.rows.end());
  return n;
}

// Adds a feature to t; the first feature of a class gives it its properties.
void insert(Table& t, ObjList* values, Error& e) {
  bool first = t.names.empty();
  Row row(t.names.size());
  for (auto& o : values->items) {
    auto v = dynamic_cast<PropertyValue*>(o.get());
    if (!v) return e.set(MgInvalidArgumentException_id, "a feature holds property values only");
    if (first && t.find(v->name) < 0) t.add(v->name, v->type), row.emplace_back();
    int c = t.find(v->name);
    if (c < 0) return e.set(MgObjectNotFoundException_id, "the class has no property " + v->name);
    if (t.types[c] != v->type) return e.set(MgInvalidArgumentException_id, "the property " + v->name + " is a " + typeNames[t.types[c]] + ", not a " + typeNames[v->type]);
    auto value = new PropertyValue(*v);
    value->object = copy(v->object);
    row[c] = value;
  }
  t.rows.push_back(row);
}

std::string file(const std::string& connection) {
  auto i = connection.find("File=");
  if (i == std::string::npos) return "";
  return connection.substr(i + 5, connection.find(';', i) - i - 5);
}

bool provider(const char16_t* name, Error& e) {
  if (str(name) == "OSGeo.SDF") return true;
  e.set(MgObjectNotFoundException_id, "there is no feature provider " + str(name) + "; the stand-in serves OSGeo.SDF");
  return false;
}

ObjList* describe(void* res, const char16_t* schema, void* names, Error& e) {
  auto s = inSchema(res, str(schema), e);
  if (!s) return nullptr;
  auto sc = new Schema(s->schema, s->description);
  auto c = new ObjList(MgFeatureSchemaCollection_id);
  c->items.push_back(sc);
  for (auto& n : classNames(s, names)) {
    auto t = table(s, n, e);
    if (!t) return delete c, nullptr;
    sc->classes.push_back(definition(n, *t));
  }
  return c;
}

std::string attribute(const std::string& tag, const char* name) {
  auto i = tag.find(std::string(" ") + name + "=\"");
  if (i == std::string::npos) return "";
  i += strlen(name) + 3;
  std::string v = tag.substr(i, tag.find('"', i) - i);
  const char* from[] = {"&lt;", "&gt;", "&quot;", "&amp;"};
  for (int k = 0; k < 4; k++)
    for (size_t j = 0; (j = v.find(from[k], j)) != std::string::npos; j++) v.replace(j, strlen(from[k]), 1, "<>\"&"[k]);
  return v;
}
}

// Feature sources and providers
EXPORT void MgFeatureService_CreateFeatureSource(void* p, void* res, void* params) {
  const char* m = "MgFeatureService.CreateFeatureSource";
  if (!checkNull(res, m, "resource") || !checkNull(params, m, "sourceParams")) return;
  auto& name = as<ResourceIdentifier>(res)->resource;
  auto c = as<CreateSdfParams>(params);
  if (sources.count(name)) return raise(MgDuplicateResourceException_id, m, "the feature source " + name + " exists");
  auto& s = sources.emplace(name, *c).first->second;
  if (auto f = as<Schema>(c->featureSchema.get())) s.schema = f->name, s.description = f->description;
}

EXPORT Bool MgFeatureService_TestConnection__SWIG_0(void* p, const char16_t* name, const char16_t* connection) {
  Error e;
  bool known = provider(name, e) && sources.count(file(str(connection)));
  return !failed(e, "MgFeatureService.TestConnection") && known;
}

EXPORT Bool MgFeatureService_TestConnection__SWIG_1(void* p, void* res) {
  return checkNull(res, "MgFeatureService.TestConnection", "resource") && sources.count(as<ResourceIdentifier>(res)->resource);
}

EXPORT void* MgFeatureService_GetCapabilities(void* p, const char16_t* name) {
  Error e;
  provider(name, e);
  if (failed(e, "MgFeatureService.GetCapabilities")) return nullptr;
  return giveReader(
    "<FeatureProviderCapabilities><Provider Name=\"OSGeo.SDF\"/><Command><SupportedCommands><Name>Select</Name>"
    "<Name>SelectAggregates</Name><Name>Insert</Name><Name>Delete</Name><Name>SQLCommand</Name></SupportedCommands></Command>"
    "<Filter><Condition><Type>Comparison</Type><Type>Like</Type></Condition></Filter><Expression><FunctionDefinitionList>"
    "<Name>Count</Name><Name>Min</Name><Name>Max</Name><Name>Sum</Name><Name>Avg</Name></FunctionDefinitionList></Expression>"
    "</FeatureProviderCapabilities>");
}

// The values the File property takes: the feature sources.
EXPORT void* MgFeatureService_GetConnectionPropertyValues(void* p, const char16_t* name, const char16_t* property, const char16_t* partial) {
  Error e;
  if (provider(name, e) && str(property) != "File") e.set(MgObjectNotFoundException_id, "OSGeo.SDF has no connection property " + str(property));
  std::vector<std::string> names;
  for (auto& s : sources) names.push_back(s.first);
  return answer(e.cls ? nullptr : stringList(names), e, "MgFeatureService.GetConnectionPropertyValues");
}

EXPORT void* MgFeatureService_EnumerateDataStores(void* p, const char16_t* name, const char16_t* partial) {
  Error e;
  provider(name, e);
  if (failed(e, "MgFeatureService.EnumerateDataStores")) return nullptr;
  std::string x = "<DataStoreList>";
  for (auto& s : sources) x += "<DataStore><Name>" + xmlEscape(s.first) + "</Name><FdoEnabled>true</FdoEnabled></DataStore>";
  return giveReader(x + "</DataStoreList>");
}

// The classes of the source the connection's File names, each kept as itself.
EXPORT void* MgFeatureService_GetSchemaMapping(void* p, const char16_t* name, const char16_t* partial) {
  Error e;
  auto s = provider(name, e) ? source(file(str(partial)), e) : nullptr;
  if (failed(e, "MgFeatureService.GetSchemaMapping")) return nullptr;
  std::string x = "<SchemaMapping provider=\"OSGeo.SDF\" name=\"" + xmlEscape(s->schema) + "\">";
  for (auto& t : s->tables) x += "<Class name=\"" + xmlEscape(t.first) + "\" table=\"" + xmlEscape(t.first) + "\"/>";
  return giveReader(x + "</SchemaMapping>");
}

// Updates: every command or none; one MgInt32Property per command, the number of features inserted or deleted.
EXPORT void* MgFeatureService_UpdateFeatures(void* p, void* res, void* commands, Bool useTransaction) {
  Error e;
  auto s = source(res, e);
  if (!commands) e.set(MgNullArgumentException_id, "the argument commands is null");
  if (failed(e, "MgFeatureService.UpdateFeatures")) return nullptr;
  Source work = *s;  // the commands change a copy, kept when every one succeeded
  auto counts = new ObjList(MgPropertyCollection_id);
  for (auto& c : as<ObjList>(commands)->items) {
    if (e.cls) break;
    auto command = static_cast<FeatureCommand*>(c.get());
    int n = 0;
    if (auto i = dynamic_cast<InsertFeatures*>(command)) {
      for (auto row : i->rows()) n++, insert(work.tables[i->className], row, e);
    } else if (auto t = table(&work, command->className, e)) {
      Parser f(static_cast<DeleteFeatures*>(command)->filter, t, e);
      P where = f.filter();
      if (!e.cls) n = remove(*t, where.get());
    }
    auto count = new PropertyValue(MgInt32Property_id, command->className, 7);
    count->integer = n;
    counts->items.push_back(count);
  }
  if (!e.cls) s->tables = std::move(work.tables);
  return answer(counts, e, "MgFeatureService.UpdateFeatures");
}

// Selects; a coordinate system other than the source's raises MgNotImplementedException (no transformation).
EXPORT void* MgFeatureService_SelectFeatures__SWIG_1(void* p, void* res, const char16_t* cls, void* options, const char16_t* system) {
  Error e;
  return answer(query(res, str(cls), options, str(system), MgFeatureReader_id, e), e, "MgFeatureService.SelectFeatures");
}

EXPORT void* MgFeatureService_SelectFeatures__SWIG_0(void* p, void* res, const char16_t* cls, void* options) {
  return MgFeatureService_SelectFeatures__SWIG_1(p, res, cls, options, nullptr);
}

EXPORT void* MgFeatureService_SelectAggregate(void* p, void* res, const char16_t* cls, void* options) {
  Error e;
  return answer(query(res, str(cls), options, "", MgDataReader_id, e), e, "MgFeatureService.SelectAggregate");
}

// The stand-in locks nothing: the reader has the class's properties and no features.
EXPORT void* MgFeatureService_GetLockedFeatures(void* p, void* res, const char16_t* cls, void* options) {
  Error e;
  auto r = query(res, str(cls), options, "", MgFeatureReader_id, e);
  if (r) r->rows.clear();
  return answer(r, e, "MgFeatureService.GetLockedFeatures");
}

EXPORT void* MgFeatureService_ExecuteSqlQuery(void* p, void* res, const char16_t* sql) {
  Error e;
  std::vector<std::string> names;
  P where;
  auto t = statement(source(res, e), str(sql), true, names, where, e);
  return answer(t ? rows(MgSqlDataReader_id, *t, where.get(), names, {}, false, {}, e) : nullptr, e, "MgFeatureService.ExecuteSqlQuery");
}

EXPORT int MgFeatureService_ExecuteSqlNonQuery(void* p, void* res, const char16_t* sql) {
  Error e;
  std::vector<std::string> names;
  P where;
  auto t = statement(source(res, e), str(sql), false, names, where, e);
  return failed(e, "MgFeatureService.ExecuteSqlNonQuery") ? 0 : remove(*t, where.get());
}

// Schemas
EXPORT void* MgFeatureService_GetSchemas(void* p, void* res) {
  Error e;
  auto s = source(res, e);
  return answer(s ? stringList({s->schema}) : nullptr, e, "MgFeatureService.GetSchemas");
}

EXPORT void* MgFeatureService_GetClasses(void* p, void* res, const char16_t* schema) {
  Error e;
  auto s = inSchema(res, str(schema), e);
  return answer(s ? stringList(classNames(s, nullptr)) : nullptr, e, "MgFeatureService.GetClasses");
}

EXPORT void* MgFeatureService_GetClassDefinition(void* p, void* res, const char16_t* schema, const char16_t* cls) {
  Error e;
  auto t = table(inSchema(res, str(schema), e), str(cls), e);
  return answer(t ? definition(str(cls), *t) : nullptr, e, "MgFeatureService.GetClassDefinition");
}

EXPORT void* MgFeatureService_DescribeSchema__SWIG_0(void* p, void* res, const char16_t* schema, void* names) {
  Error e;
  return answer(describe(res, schema, names, e), e, "MgFeatureService.DescribeSchema");
}

EXPORT void* MgFeatureService_DescribeSchema__SWIG_1(void* p, void* res, const char16_t* schema) {
  return MgFeatureService_DescribeSchema__SWIG_0(p, res, schema, nullptr);
}

EXPORT char16_t* MgFeatureService_DescribeSchemaAsXml__SWIG_0(void* p, void* res, const char16_t* schema, void* names) {
  Error e;
  Ref<ObjList> c(describe(res, schema, names, e));
  return failed(e, "MgFeatureService.DescribeSchemaAsXml") ? nullptr : out(c->xml());
}

EXPORT char16_t* MgFeatureService_DescribeSchemaAsXml__SWIG_1(void* p, void* res, const char16_t* schema) {
  return MgFeatureService_DescribeSchemaAsXml__SWIG_0(p, res, schema, nullptr);
}

EXPORT char16_t* MgFeatureService_SchemaToXml(void* p, void* schemas) {
  return checkNull(schemas, "MgFeatureService.SchemaToXml", "schema") ? out(as<Collection>(schemas)->xml()) : nullptr;
}

// Reads back what SchemaToXml writes.
EXPORT void* MgFeatureService_XmlToSchema(void* p, const char16_t* xml) {
  std::string x = str(xml), bad;
  auto c = new ObjList(MgFeatureSchemaCollection_id);
  Schema* schema = nullptr;
  ClassDef* cls = nullptr;
  for (size_t i = 0; bad.empty() && (i = x.find('<', i)) != std::string::npos; i++) {
    std::string tag = x.substr(i, x.find('>', i) - i), name = tag.substr(1, tag.find_first_of(" />") - 1);
    if (name == "FeatureSchema") c->items.push_back(schema = new Schema(attribute(tag, "name"), attribute(tag, "description"))), cls = nullptr;
    else if (name == "Class" && schema) schema->classes.push_back(cls = new ClassDef(attribute(tag, "name")));
    else if (name == "Property" && cls) {
      auto type = std::find(typeNames + 1, typeNames + 15, attribute(tag, "type")) - typeNames;
      if (type < 15) cls->add(attribute(tag, "name"), type);
      else bad = tag;
    } else if (name == "Class" || name == "Property") bad = tag;
  }
  Error e;
  if (!bad.empty()) e.set(MgInvalidArgumentException_id, "the XML is not a feature schema collection as SchemaToXml writes it, at " + bad);
  return answer(c, e, "MgFeatureService.XmlToSchema");
}

EXPORT void* MgFeatureService_DescribeWfsFeatureType(void* p, void* res, void* classes) {
  Error e;
  auto s = source(res, e);
  std::string x = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:gml=\"http://www.opengis.net/gml\">";
  for (auto& n : classNames(s, classes)) {
    auto t = table(s, n, e);
    if (!t) break;
    x += "<xs:element name=\"" + xmlEscape(n) + "\" substitutionGroup=\"gml:_Feature\"><xs:complexType><xs:sequence>";
    for (size_t c = 0; c < t->names.size(); c++) x += "<xs:element name=\"" + xmlEscape(t->names[c]) + "\" type=\"" + xsdTypes[t->types[c]] + "\" minOccurs=\"0\"/>";
    x += "</xs:sequence></xs:complexType></xs:element>";
  }
  return failed(e, "MgFeatureService.DescribeWfsFeatureType") ? nullptr : giveReader(x + "</xs:schema>");
}

// The filter is an attribute filter as SelectFeatures takes.
EXPORT void* MgFeatureService_GetWfsFeature(void* p, void* res, const char16_t* cls, void* required, const char16_t* srs, const char16_t* filter, int maxFeatures) {
  Error e;
  QueryOptions o(MgFeatureQueryOptions_id);
  if (required) o.properties = as<StringList>(required)->items;
  o.filter = str(filter);
  Ref<Reader> r(query(res, str(cls), &o, str(srs), MgFeatureReader_id, e));
  if (failed(e, "MgFeatureService.GetWfsFeature")) return nullptr;
  std::string x = "<wfs:FeatureCollection xmlns:wfs=\"http://www.opengis.net/wfs\" xmlns:gml=\"http://www.opengis.net/gml\">", tag = xmlEscape(str(cls));
  for (size_t i = 0; i < r->rows.size() && (maxFeatures < 0 || (int)i < maxFeatures); i++) {
    x += "<gml:featureMember><" + tag + ">";
    for (size_t c = 0; c < r->names.size(); c++) {
      auto& v = r->rows[i][c];
      if (v && !v->null) x += "<" + xmlEscape(r->names[c]) + ">" + xmlEscape(text(*v.get())) + "</" + xmlEscape(r->names[c]) + ">";
    }
    x += "</" + tag + "></gml:featureMember>";
  }
  return giveReader(x + "</wfs:FeatureCollection>");
}

EXPORT void* new_MgFeatureSchema(const char16_t* name, const char16_t* description) { return give(new Schema(str(name), str(description))); }
EXPORT char16_t* MgClassDefinition_GetName(void* p) { return out(as<ClassDef>(p)->name); }

// Spatial contexts: a source has one, active.
EXPORT void* MgFeatureService_GetSpatialContexts(void* p, void* res, Bool activeOnly) {
  Error e;
  auto s = source(res, e);
  return answer(s ? new ContextReader(s->context) : nullptr, e, "MgFeatureService.GetSpatialContexts");
}

#define MG_CONTEXT(T, Name, value) EXPORT T MgSpatialContextReader_##Name(void* p) { auto& c = as<ContextReader>(p)->c; return value; }
MG_CONTEXT(char16_t*, GetName, out(c.spatialContextName))
MG_CONTEXT(char16_t*, GetDescription, out(c.spatialContextDescription))
MG_CONTEXT(char16_t*, GetCoordinateSystem, out(systemName(c.coordinateSystemWkt)))
MG_CONTEXT(char16_t*, GetCoordinateSystemWkt, out(c.coordinateSystemWkt))
MG_CONTEXT(double, GetXYTolerance, c.xyTolerance)
MG_CONTEXT(double, GetZTolerance, c.zTolerance)
EXPORT int MgSpatialContextReader_GetExtentType(void* p) { return 1; }
EXPORT Bool MgSpatialContextReader_IsActive(void* p) { return true; }
EXPORT Bool MgSpatialContextReader_ReadNext(void* p) { return ++as<ContextReader>(p)->at == 0; }
EXPORT void MgSpatialContextReader_Reset(void* p) { as<ContextReader>(p)->at = -1; }
EXPORT void MgSpatialContextReader_Close(void* p) { as<ContextReader>(p)->at = 1; }

// MgCreateSdfParams gives no extent and the stand-in does not decode geometries, so the data's extent is unknown.
EXPORT void* MgSpatialContextReader_GetExtent(void* p) {
  raise(MgNotImplementedException_id, "MgSpatialContextReader.GetExtent", "the stand-in has no geometry decoder to find the data's extent");
  return nullptr;
}

EXPORT void* MgSpatialContextReader_ToXml(void* p) {
  auto& c = as<ContextReader>(p)->c;
  return giveReader("<SpatialContext active=\"true\"><Name>" + xmlEscape(c.spatialContextName) + "</Name><Description>" + xmlEscape(c.spatialContextDescription) +
                    "</Description><CoordinateSystem>" + xmlEscape(systemName(c.coordinateSystemWkt)) + "</CoordinateSystem><CoordinateSystemWkt>" +
                    xmlEscape(c.coordinateSystemWkt) + "</CoordinateSystemWkt><XYTolerance>" + fmt(c.xyTolerance) + "</XYTolerance><ZTolerance>" +
                    fmt(c.zTolerance) + "</ZTolerance></SpatialContext>");
}

// Long transactions: the names set on a source, the last one active.
EXPORT Bool MgFeatureService_SetLongTransaction(void* p, void* res, const char16_t* name) {
  Error e;
  auto s = source(res, e);
  if (failed(e, "MgFeatureService.SetLongTransaction")) return false;
  s->active = str(name);
  if (std::find(s->transactions.begin(), s->transactions.end(), s->active) == s->transactions.end()) s->transactions.push_back(s->active);
  return true;
}

EXPORT void* MgFeatureService_GetLongTransactions(void* p, void* res, Bool activeOnly) {
  Error e;
  auto s = source(res, e);
  std::vector<std::string> names;
  if (s) names = activeOnly ? std::vector<std::string>(!s->active.empty(), s->active) : s->transactions;
  return answer(s ? new NameReader(names) : nullptr, e, "MgFeatureService.GetLongTransactions");
}

EXPORT Bool MgLongTransactionReader_ReadNext(void* p) {
  auto r = as<NameReader>(p);
  return ++r->at < (int)r->names.size();
}

EXPORT char16_t* MgLongTransactionReader_GetName(void* p) {
  auto r = as<NameReader>(p);
  return checkIndex(r->at, r->names.size(), "MgLongTransactionReader.GetName") ? out(r->names[r->at]) : nullptr;
}

// Readers
namespace {
// The column of a property; -1 after raising. With row, the reader must be at a feature.
int column(Reader* r, const char16_t* name, const char* method, bool row) {
  if (row && !checkIndex(r->at, r->rows.size(), method)) return -1;
  int c = r->find(str(name));
  if (c < 0) raise(MgObjectNotFoundException_id, method, "the reader has no property " + str(name));
  return c;
}

// The value of a property of the current feature, read as type; nullptr after raising.
PropertyValue* cell(void* p, const char16_t* name, int type, const char* method) {
  auto r = as<Reader>(p);
  int c = column(r, name, method, true);
  if (c < 0) return nullptr;
  auto v = r->rows[r->at][c].get();
  if (r->types[c] != type) raise(MgInvalidCastException_id, method, "the property " + str(name) + " is a " + typeNames[r->types[c]] + ", not a " + typeNames[type]);
  else if (!v || v->null) raise(MgNullPropertyValueException_id, method, "the property " + str(name) + " is null");
  else return v;
  return nullptr;
}
}

EXPORT Bool MgReader_ReadNext(void* p) {
  auto r = as<Reader>(p);
  return ++r->at < (int)r->rows.size();
}
EXPORT void MgReader_Close(void* p) { as<Reader>(p)->rows.clear(); }
EXPORT int MgReader_GetReaderType(void* p) {
  int id = as<Reader>(p)->classId;
  return id == MgFeatureReader_id ? 0 : id == MgDataReader_id ? 1 : 2;
}
EXPORT int MgReader_GetPropertyCount(void* p) { return as<Reader>(p)->names.size(); }
EXPORT char16_t* MgReader_GetPropertyName(void* p, int index) {
  auto r = as<Reader>(p);
  return checkIndex(index, r->names.size(), "MgReader.GetPropertyName") ? out(r->names[index]) : nullptr;
}
EXPORT int MgReader_GetPropertyType(void* p, const char16_t* name) {
  auto r = as<Reader>(p);
  int c = column(r, name, "MgReader.GetPropertyType", false);
  return c < 0 ? 0 : r->types[c];
}
EXPORT Bool MgReader_IsNull(void* p, const char16_t* name) {
  auto r = as<Reader>(p);
  int c = column(r, name, "MgReader.IsNull", true);
  return c >= 0 && (!r->rows[r->at][c] || r->rows[r->at][c]->null);
}

#define MG_READ(Name, T, type, value) \
  EXPORT T MgReader_Get##Name(void* p, const char16_t* name) { \
    auto v = cell(p, name, type, "MgReader.Get" #Name); \
    return v ? (T)(value) : (T)0; \
  }
MG_READ(Boolean, Bool, 1, v->integer)
MG_READ(Byte, unsigned char, 2, v->integer)
MG_READ(DateTime, void*, 3, give(copy(v->object).get()))
MG_READ(Single, float, 4, v->number)
MG_READ(Double, double, 5, v->number)
MG_READ(Int16, short, 6, v->integer)
MG_READ(Int32, int, 7, v->integer)
MG_READ(Int64, long long, 8, v->integer)
MG_READ(String, char16_t*, 9, out(v->text))
MG_READ(BLOB, void*, 10, give(copy(v->object).get()))
MG_READ(CLOB, void*, 11, give(copy(v->object).get()))
MG_READ(Geometry, void*, 13, give(copy(v->object).get()))
MG_READ(Raster, void*, 14, give(copy(v->object).get()))

// Every feature the reader answers, its null properties left out.
EXPORT void* MgReader_ToXml(void* p) {
  auto r = as<Reader>(p);
  std::string x = "<RowCollection>";
  for (auto& row : r->rows) {
    x += "<Row>";
    for (size_t c = 0; c < row.size(); c++)
      if (row[c] && !row[c]->null) x += "<Property name=\"" + xmlEscape(r->names[c]) + "\" type=\"" + typeNames[r->types[c]] + "\">" + xmlEscape(text(*row[c].get())) + "</Property>";
    x += "</Row>";
  }
  return giveReader(x + "</RowCollection>");
}
