// Stand-in for MapGuide's native library and server, which cannot be had here: a plain, in-process
// replacement that lets the .NET wrappers (src/) run. It exports one extern "C" function for every
// extern of MapGuideApiPINVOKE and computes every answer from what the caller gave it:
// values and collections, geometry, the site, the feature service, the drawing service and HTTP
// requests each live in one file here. This file holds the core: objects and their class ids,
// strings, errors, upcasts and deletes, exceptions, MgByteReader and the value collections.
#include "MapGuideApi.h"
#include <algorithm>
#include <cstdio>

static const char* classNames[] = {
#define MG_NAME(c, ...) #c,
  MG_CLASSES(MG_NAME, MG_NAME, MG_NAME)
#undef MG_NAME
};

const char* className(int classId) { return classNames[classId]; }

std::string Obj::xml() const { return "<" + std::string(className(classId) + 2) + "/>"; }

EXPORT int getClassId(void* p) { return static_cast<Obj*>(p)->classId; }

#define MG_UPCAST(c, b) EXPORT void* c##To##b(void* p) { return p; }
#define MG_NONE(c)
MG_CLASSES(MG_UPCAST, MG_UPCAST, MG_NONE)

#define MG_DELETE(c, ...) EXPORT void delete_##c(void* p) { release(static_cast<Obj*>(p)); }
MG_CLASSES(MG_DELETE, MG_DELETE, MG_DELETE)

// Strings
std::string str(const char16_t* s) {
  std::string r;
  for (; s && *s; s++) {
    unsigned c = *s;
    if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
    if (c < 0x80) r += (char)c;
    else if (c < 0x800) r += (char)(0xC0 | c >> 6), r += (char)(0x80 | (c & 0x3F));
    else if (c < 0x10000) r += (char)(0xE0 | c >> 12), r += (char)(0x80 | (c >> 6 & 0x3F)), r += (char)(0x80 | (c & 0x3F));
    else r += (char)(0xF0 | c >> 18), r += (char)(0x80 | (c >> 12 & 0x3F)), r += (char)(0x80 | (c >> 6 & 0x3F)), r += (char)(0x80 | (c & 0x3F));
  }
  return r;
}

char16_t* out(const std::string& s) {
  std::u16string u;
  for (size_t i = 0; i < s.size();) {
    unsigned char b = s[i];
    int n = b < 0x80 ? 0 : b < 0xE0 ? 1 : b < 0xF0 ? 2 : 3;
    unsigned c = n ? b & (0x3F >> n) : b;
    for (int k = 1; k <= n && i + k < s.size(); k++) c = c << 6 | (s[i + k] & 0x3F);
    i += n + 1;
    if (c >= 0x10000) u += (char16_t)(0xD800 + ((c - 0x10000) >> 10)), u += (char16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
    else u += (char16_t)c;
  }
  auto r = (char16_t*)malloc((u.size() + 1) * sizeof(char16_t));
  std::copy(u.begin(), u.end(), r);
  r[u.size()] = 0;
  return r;
}

std::string xmlEscape(const std::string& s) {
  std::string r;
  for (char c : s) {
    switch (c) {
      case '<': r += "&lt;"; break;
      case '>': r += "&gt;"; break;
      case '&': r += "&amp;"; break;
      case '"': r += "&quot;"; break;
      default: r += c;
    }
  }
  return r;
}

std::string fmt(double d) {
  char b[32];
  snprintf(b, sizeof b, "%.15g", d);
  return b;
}

// Errors
typedef void (*ExceptionCallback)(void*);
static ExceptionCallback exceptionCallback;

EXPORT void RegisterExceptionCallback(ExceptionCallback callback) { exceptionCallback = callback; }

void raise(int cls, const std::string& method, const std::string& why) {
  auto e = new Exception(cls);
  e->message = method + ": " + why;
  void* p = give(e);
  if (exceptionCallback) exceptionCallback(p);
}

bool checkNull(const void* p, const char* method, const char* argument) {
  if (p) return true;
  raise(MgNullArgumentException_id, method, std::string("the argument ") + argument + " is null");
  return false;
}

bool checkIndex(long long index, size_t count, const char* method) {
  if (index >= 0 && index < (long long)count) return true;
  raise(MgIndexOutOfRangeException_id, method, "the index " + std::to_string(index) + " is out of range for a count of " + std::to_string(count));
  return false;
}

// Exceptions a caller constructs: the message says what failed, where, and with what.
static std::string joined(void* strings) {
  auto l = as<StringList>(strings);
  std::string r;
  for (size_t i = 0; l && i < l->items.size(); i++) r += (i ? ", " : "") + l->items[i];
  return r;
}

#define MG_NEW_EXCEPTION(c, b) \
  EXPORT void* new_##c(const char16_t* method, int line, const char16_t* file, void* what, const char16_t* why, void* whyArgs) { \
    auto e = new Exception(c##_id); \
    std::string w = joined(whyArgs), a = joined(what); \
    e->message = str(method) + ": " + str(why) + (w.empty() ? "" : " (" + w + ")") + " at line " + std::to_string(line) + " of " + str(file) + (a.empty() ? "" : "; arguments: " + a); \
    return give(e); \
  }
#define MG_SKIP(c, ...)
MG_CLASSES(MG_SKIP, MG_NEW_EXCEPTION, MG_SKIP)

EXPORT char16_t* MgException_GetExceptionMessage(void* p) { return out(as<Exception>(p)->message); }

// MgByteReader
void* giveReader(const std::string& contents, const std::string& mimeType) { return give(new ByteReader(contents, mimeType)); }

EXPORT void* new_MgByteReader(const char16_t* contents, const char16_t* mimeType) { return giveReader(str(contents), str(mimeType)); }
EXPORT char16_t* MgByteReader_ToString(void* p) { return out(as<ByteReader>(p)->contents); }
EXPORT char16_t* MgByteReader_GetMimeType(void* p) { return out(as<ByteReader>(p)->mimeType); }

// Collections: the MgCollection base, and the list members each collection class has.
StringList* stringList(const std::vector<std::string>& items) {
  auto l = new StringList(MgStringCollection_id);
  l->items = items;
  return l;
}

std::string itemXml(const std::string& s) { return "<Item>" + xmlEscape(s) + "</Item>"; }
std::string itemXml(int i) { return "<Item>" + std::to_string(i) + "</Item>"; }
std::string itemXml(const Ref<>& o) { return o->xml(); }

EXPORT int MgCollection_GetCount(void* p) { return as<Collection>(p)->count(); }
EXPORT void MgCollection_Clear(void* p) { as<Collection>(p)->clear(); }
EXPORT void MgCollection_RemoveAt(void* p, int index) {
  auto c = as<Collection>(p);
  if (checkIndex(index, c->count(), "MgCollection.RemoveAt")) c->removeAt(index);
}
EXPORT void* MgCollection_ToXml(void* p) { return giveReader(as<Collection>(p)->xml()); }

MG_LIST(MgStringCollection, std::string, const char16_t*, char16_t*)
MG_TO_XML(MgStringCollection)
MG_LIST(MgIntCollection, int, int, int)
MG_TO_XML(MgIntCollection)
MG_LIST(MgDisposableCollection, Ref<>, void*, void*)
MG_TO_XML(MgDisposableCollection)

EXPORT void MgDisposableCollection_Serialize(void* p, void* stream) {
  raise(MgNotImplementedException_id, "MgDisposableCollection.Serialize", "the stand-in has no streams");
}
EXPORT void MgDisposableCollection_Deserialize(void* p, void* stream) {
  raise(MgNotImplementedException_id, "MgDisposableCollection.Deserialize", "the stand-in has no streams");
}
