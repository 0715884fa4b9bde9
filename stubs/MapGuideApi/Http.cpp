// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// HTTP requests: MgHttpRequest with its parameters, headers and metadata, Execute, MgHttpResponse, MgHttpResult
// and MgHttpPrimitiveValue. Numbers of its own: primitive value types Boolean 1, Integer 7, String 9 (the property
// type numbers); status codes 200 OK, 400 Bad Request, 401 Unauthorized. A date header is an HTTP date
// ("Sun, 06 Nov 1994 08:49:37 GMT"), answered as the seconds since 1970-01-01 00:00:00 GMT.
// A name that is not there reads as "", a header with several values as the values joined by ", ".
#include "Feature.h"
#include "Site.h"
#include <climits>
#include <cstdio>
#include <cstring>
#include <strings.h>

enum { Boolean = 1, Integer = 7, String = 9 };

// MgHttpRequestParam, MgHttpHeader, MgHttpRequestMetadata: names in the order added, each with its values
// (one, but several for a header) and, for a parameter, its type. Header names are case-insensitive.
struct Entry { std::string name, type; std::vector<std::string> values; };
struct Store : Obj {
  std::vector<Entry> entries;
  using Obj::Obj;
  Entry* find(const std::string& n) {
    for (auto& e : entries)
      if (classId == MgHttpHeader_id ? !strcasecmp(e.name.c_str(), n.c_str()) : e.name == n) return &e;
    return nullptr;
  }
  std::string value(const std::string& n) {
    std::string r;
    if (auto e = find(n))
      for (auto& v : e->values) r += (r.empty() ? "" : ", ") + v;
    return r;
  }
};
static Store* store(void* p) { return as<Store>(p); }

// A header adds a value to a name it has; a parameter or a property refuses a name it has.
static Bool add(void* p, const char16_t* name, const char16_t* value) {
  auto s = store(p);
  auto e = s->find(str(name));
  if (!e) s->entries.push_back({str(name), "", {str(value)}});
  else if (s->classId == MgHttpHeader_id) e->values.push_back(str(value));
  return !e || s->classId == MgHttpHeader_id;
}
static Bool set(void* p, const char16_t* name, const char16_t* value) {
  auto e = store(p)->find(str(name));
  if (e) e->values = {str(value)};
  return e != nullptr;
}
static Bool drop(void* p, const char16_t* name) {
  auto s = store(p);
  auto e = s->find(str(name));
  if (e) s->entries.erase(s->entries.begin() + (e - s->entries.data()));
  return e != nullptr;
}
static void* names(void* p) {
  std::vector<std::string> n;
  for (auto& e : store(p)->entries) n.push_back(e.name);
  return give(stringList(n));
}

#define MG_STORE(Cls, Add, Remove, Get, Set, Names) \
  EXPORT void* new_##Cls() { return give(new Store(Cls##_id)); } \
  EXPORT Bool Cls##_##Add(void* p, const char16_t* n, const char16_t* v) { return add(p, n, v); } \
  EXPORT Bool Cls##_##Remove(void* p, const char16_t* n) { return drop(p, n); } \
  EXPORT char16_t* Cls##_##Get(void* p, const char16_t* n) { return out(store(p)->value(str(n))); } \
  EXPORT Bool Cls##_##Set(void* p, const char16_t* n, const char16_t* v) { return set(p, n, v); } \
  EXPORT void* Cls##_##Names(void* p) { return names(p); }
MG_STORE(MgHttpRequestParam, AddParameter, RemoveParameter, GetParameterValue, SetParameterValue, GetParameterNames)
MG_STORE(MgHttpHeader, AddHeader, RemoveHeader, GetHeaderValue, SetHeaderValue, GetHeaderNames)
MG_STORE(MgHttpRequestMetadata, AddProperty, RemoveProperty, GetPropertyValue, SetPropertyValue, GetPropertyNames)

EXPORT Bool MgHttpRequestParam_ContainsParameter(void* p, const char16_t* name) { return store(p)->find(str(name)) != nullptr; }
EXPORT char16_t* MgHttpRequestParam_GetParameterType(void* p, const char16_t* name) {
  auto e = store(p)->find(str(name));
  return out(e ? e->type : "");
}
EXPORT Bool MgHttpRequestParam_SetParameterType(void* p, const char16_t* name, const char16_t* type) {
  auto e = store(p)->find(str(name));
  if (e) e->type = str(type);
  return e != nullptr;
}

EXPORT void* MgHttpHeader_GetHeaders(void* p, const char16_t* name) {
  auto e = store(p)->find(str(name));
  return give(stringList(e ? e->values : std::vector<std::string>()));
}
EXPORT int MgHttpHeader_GetIntHeader(void* p, const char16_t* name) {
  std::string v = store(p)->value(str(name));
  char* end;
  long long i = strtoll(v.c_str(), &end, 10);
  if (!v.empty() && !*end && i >= INT_MIN && i <= INT_MAX) return (int)i;
  raise(MgInvalidArgumentException_id, "MgHttpHeader.GetIntHeader", "the header " + str(name) + " is not an int: \"" + v + "\"");
  return 0;
}
EXPORT int MgHttpHeader_GetDateHeader(void* p, const char16_t* name) {
  static const char months[] = "JanFebMarAprMayJunJulAugSepOctNovDec", weekdays[] = "ThuFriSatSunMonTueWed";
  std::string v = store(p)->value(str(name));
  char weekday[4] = "", month[4] = "";
  int y = 0, d = 0, h = 0, mi = 0, s = 0, n = 0;
  sscanf(v.c_str(), "%3[A-Za-z], %2d %3[A-Za-z] %4d %2d:%2d:%2d GMT%n", weekday, &d, month, &y, &h, &mi, &s, &n);
  const char* at = strlen(month) == 3 ? strstr(months, month) : nullptr;
  int m = at && (at - months) % 3 == 0 ? (at - months) / 3 + 1 : 0;
  // Days since 1970-01-01 (a Thursday), counted in 400-year eras from 0000-03-01.
  int ym = y - (m <= 2), era = (ym >= 0 ? ym : ym - 399) / 400, ye = ym - era * 400;
  long long days = era * 146097LL + ye * 365 + ye / 4 - ye / 100 + (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1 - 719468;
  long long t = days * 86400 + h * 3600 + mi * 60 + s;
  int monthDays = m == 2 ? 28 + (y % 4 == 0 && (y % 100 || y % 400 == 0)) : 30 + ((m + m / 8) & 1);
  if (n == (int)v.size() && m && d >= 1 && d <= monthDays && (unsigned)h < 24 && (unsigned)mi < 60 && (unsigned)s < 60 &&
      !strncmp(weekdays + 3 * ((days % 7 + 7) % 7), weekday, 3) && t >= INT_MIN && t <= INT_MAX)
    return (int)t;
  raise(MgDateTimeException_id, "MgHttpHeader.GetDateHeader", "the header " + str(name) + " is not an HTTP date (like Sun, 06 Nov 1994 08:49:37 GMT) from 1901 to 2038: \"" + v + "\"");
  return 0;
}

// MgHttpRequest
struct Request : Obj {
  std::string agentUri;
  Ref<Store> header = new Store(MgHttpHeader_id), param = new Store(MgHttpRequestParam_id), metadata = new Store(MgHttpRequestMetadata_id);
  Request(const std::string& uri) : Obj(MgHttpRequest_id), agentUri(uri) {}
};

EXPORT void* new_MgHttpRequest(const char16_t* agentUri) { return give(new Request(str(agentUri))); }
EXPORT char16_t* MgHttpRequest_GetAgentUri(void* p) { return out(as<Request>(p)->agentUri); }
EXPORT void* MgHttpRequest_GetHeader(void* p) { return give(as<Request>(p)->header.get()); }
EXPORT void* MgHttpRequest_GetRequestParam(void* p) { return give(as<Request>(p)->param.get()); }
EXPORT void* MgHttpRequest_GetRequestMetadata(void* p) { return give(as<Request>(p)->metadata.get()); }

// MgHttpPrimitiveValue: a Boolean or an Integer in number, a String in text.
struct PrimitiveValue : Obj {
  int type, number = 0;
  std::string text;
  PrimitiveValue(int t, int n, const std::string& s) : Obj(MgHttpPrimitiveValue_id), type(t), number(n), text(s) {}
};
static const char* typeName(int type) { return type == Boolean ? "Boolean" : type == Integer ? "Integer" : "String"; }
static PrimitiveValue* typed(void* p, int type, const char* method) {
  auto v = as<PrimitiveValue>(p);
  if (v->type == type) return v;
  raise(MgInvalidCastException_id, method, std::string("the value is a ") + typeName(v->type) + ", not a " + typeName(type));
  return nullptr;
}

EXPORT void* new_MgHttpPrimitiveValue__SWIG_0(Bool b) { return give(new PrimitiveValue(Boolean, b != 0, "")); }
EXPORT void* new_MgHttpPrimitiveValue__SWIG_1(int i) { return give(new PrimitiveValue(Integer, i, "")); }
EXPORT void* new_MgHttpPrimitiveValue__SWIG_2(const char16_t* s) { return give(new PrimitiveValue(String, 0, str(s))); }
EXPORT int MgHttpPrimitiveValue_GetType(void* p) { return as<PrimitiveValue>(p)->type; }
EXPORT Bool MgHttpPrimitiveValue_GetBoolValue(void* p) {
  auto v = typed(p, Boolean, "MgHttpPrimitiveValue.GetBoolValue");
  return v ? v->number : 0;
}
EXPORT int MgHttpPrimitiveValue_GetIntegerValue(void* p) {
  auto v = typed(p, Integer, "MgHttpPrimitiveValue.GetIntegerValue");
  return v ? v->number : 0;
}
EXPORT char16_t* MgHttpPrimitiveValue_GetStringValue(void* p) {
  auto v = typed(p, String, "MgHttpPrimitiveValue.GetStringValue");
  return v ? out(v->text) : nullptr;
}
EXPORT char16_t* MgHttpPrimitiveValue_ToString(void* p) {
  auto v = as<PrimitiveValue>(p);
  return out(v->type == Boolean ? (v->number ? "true" : "false") : v->type == Integer ? std::to_string(v->number) : v->text);
}

// MgHttpResult, MgHttpResponse
struct Result : Obj {
  int status = 200;
  std::string statusMessage = "OK", error, detail, contentType;
  Ref<> object;
  Result() : Obj(MgHttpResult_id) {}
};
struct Response : Obj {
  Ref<Store> header = new Store(MgHttpHeader_id);
  Ref<Result> result = new Result;
  Response() : Obj(MgHttpResponse_id) {}
};

#define MG_RESULT_TEXT(Name, f) \
  EXPORT char16_t* MgHttpResult_Get##Name(void* p) { return out(as<Result>(p)->f); } \
  EXPORT void MgHttpResult_Set##Name(void* p, const char16_t* v) { as<Result>(p)->f = str(v); }
MG_RESULT_TEXT(ErrorMessage, error)
MG_RESULT_TEXT(DetailedErrorMessage, detail)
MG_RESULT_TEXT(HttpStatusMessage, statusMessage)
EXPORT int MgHttpResult_GetStatusCode(void* p) { return as<Result>(p)->status; }
EXPORT void MgHttpResult_SetStatusCode(void* p, int status) { as<Result>(p)->status = status; }
EXPORT char16_t* MgHttpResult_GetResultContentType(void* p) { return out(as<Result>(p)->contentType); }
EXPORT void* MgHttpResult_GetResultObject(void* p) { return give(as<Result>(p)->object.get()); }
EXPORT void MgHttpResult_SetResultObject(void* p, void* object, const char16_t* contentType) {
  auto r = as<Result>(p);
  r->object = static_cast<Obj*>(object);
  r->contentType = str(contentType);
}

EXPORT void* new_MgHttpResponse() { return give(new Response); }
EXPORT void* MgHttpResponse_GetHeader(void* p) { return give(as<Response>(p)->header.get()); }
EXPORT void* MgHttpResponse_GetResult(void* p) { return give(as<Response>(p)->result.get()); }

// Answers the operation the OPERATION parameter names, through the in-process site and feature service.
EXPORT void* MgHttpRequest_Execute(void* p) {
  auto q = as<Request>(p);
  auto response = new Response;
  auto r = response->result.get();
  std::string missing;
  auto param = [&](const char* name) {
    auto e = q->param->find(name);
    if (!e && missing.empty()) missing = name;
    return e ? e->values[0] : "";
  };
  auto fail = [&](int status, const std::string& why) {
    r->status = status;
    r->statusMessage = status == 400 ? "Bad Request" : "Unauthorized";
    r->error = why;
    r->detail = "MgHttpRequest.Execute (" + q->agentUri + "): " + why + "; the operations are CREATESESSION (USERNAME, PASSWORD) and GETFEATUREPROVIDERS";
  };
  auto answer = [&](Obj* object, const char* contentType) {
    r->object = object;
    r->contentType = contentType;
    response->header->entries.push_back({"Content-Type", "", {contentType}});
  };
  std::string operation = param("OPERATION"), user, password, session;
  if (operation == "CREATESESSION") user = param("USERNAME"), password = param("PASSWORD");
  if (!missing.empty()) fail(400, "the parameter " + missing + " is missing");
  else if (operation == "GETFEATUREPROVIDERS") answer(new ByteReader(featureProvidersXml(), "text/xml"), "text/xml");
  else if (operation != "CREATESESSION") fail(400, "the operation " + operation + " is unknown");
  else if ((session = openSession(user, password)).empty()) fail(401, "the user name or the password is wrong");
  else answer(new PrimitiveValue(String, 0, session), "text/plain");
  return give(response);
}
