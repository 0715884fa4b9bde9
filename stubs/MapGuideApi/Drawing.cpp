// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// The drawing service: a drawing source Library://Path/Name.DrawingSource is the folder Path/Name.DrawingSource
// under the folder named by the environment variable MAPGUIDE_REPOSITORY. Its subfolders are its sections;
// a section's files are its resources, named "section/file", and its files "<layer>.layer" its layers; the file
// coordinate-space in the drawing's own folder holds the coordinate space (none: ""). Listings are XML built
// from the folders, sorted by name; resources and layers are the files' bytes.
#include "Values.h"
#include <algorithm>
#include <filesystem>
#include <fstream>
#include <iterator>

namespace fs = std::filesystem;

static std::string read(const fs::path& f) {
  std::ifstream i(f, std::ios::binary);
  return std::string(std::istreambuf_iterator<char>(i), {});
}

// The names of the subfolders (folders) or of the files of dir, sorted.
static std::vector<std::string> names(const fs::path& dir, bool folders) {
  std::vector<std::string> r;
  for (auto& e : fs::directory_iterator(dir))
    if (folders ? e.is_directory() : e.is_regular_file()) r.push_back(e.path().filename().string());
  std::sort(r.begin(), r.end());
  return r;
}

// The drawing source's folder; or, after raising, an empty path.
static fs::path drawing(void* resource, const char* method) {
  auto id = as<ResourceIdentifier>(resource);
  if (!checkNull(id, method, "resource")) return {};
  const char* repository = getenv("MAPGUIDE_REPOSITORY");
  const std::string& r = id->resource;
  fs::path dir = repository && r.rfind("Library://", 0) == 0 ? fs::path(repository) / r.substr(10) : fs::path();
  if (!dir.empty() && fs::is_directory(dir)) return dir;
  raise(MgObjectNotFoundException_id, method, "the drawing source " + r + " is no folder under MAPGUIDE_REPOSITORY (" + (repository ? repository : "unset") + ")");
  return {};
}

// The section's folder; or, after raising, an empty path.
static fs::path section(void* resource, const std::string& name, const char* method) {
  auto dir = drawing(resource, method);
  if (dir.empty()) return dir;
  if (!name.empty() && fs::is_directory(dir / name)) return dir / name;
  raise(MgDwfSectionNotFoundException_id, method, "the drawing " + dir.string() + " has no section " + name);
  return {};
}

// The bytes of the section's file as an MgByteReader; or, after raising, null.
static void* file(const fs::path& dir, const std::string& name, const char* method) {
  if (fs::is_regular_file(dir / name)) return giveReader(read(dir / name), "application/octet-stream");
  raise(MgDwfSectionResourceNotFoundException_id, method, "the section " + dir.string() + " has no resource " + name);
  return nullptr;
}

// The resources of section s (folder sec), with their contents (the files' text) when contents is set.
static std::string resourcesXml(const fs::path& sec, const std::string& s, bool contents) {
  std::string x;
  for (auto& f : names(sec, false))
    x += "<Resource><Name>" + xmlEscape(s + "/" + f) + "</Name>" + (contents ? "<Contents>" + xmlEscape(read(sec / f)) + "</Contents>" : "") + "</Resource>";
  return x;
}

// Section s (folder sec): its name (detail 0), with its resources (1), with their contents (2).
static std::string sectionXml(const fs::path& sec, const std::string& s, int detail) {
  return "<Section><Name>" + xmlEscape(s) + "</Name>" + (detail ? resourcesXml(sec, s, detail > 1) : "") + "</Section>";
}

static void* sectionsXml(void* resource, const char* root, int detail, const char* method) {
  auto dir = drawing(resource, method);
  if (dir.empty()) return nullptr;
  std::string x = "<" + std::string(root) + ">";
  for (auto& s : names(dir, true)) x += sectionXml(dir / s, s, detail);
  return giveReader(x + "</" + root + ">");
}

EXPORT void* MgDrawingService_EnumerateSections(void* p, void* resource) { return sectionsXml(resource, "SectionList", 0, "MgDrawingService.EnumerateSections"); }
EXPORT void* MgDrawingService_DescribeDrawing(void* p, void* resource) { return sectionsXml(resource, "DrawingDescription", 1, "MgDrawingService.DescribeDrawing"); }
// GetDrawing answers every section with its resources and their contents.
EXPORT void* MgDrawingService_GetDrawing(void* p, void* resource) { return sectionsXml(resource, "Drawing", 2, "MgDrawingService.GetDrawing"); }

// GetSection answers the section with its resources and their contents.
EXPORT void* MgDrawingService_GetSection(void* p, void* resource, const char16_t* sectionName) {
  std::string s = str(sectionName);
  auto dir = section(resource, s, "MgDrawingService.GetSection");
  return dir.empty() ? nullptr : giveReader(sectionXml(dir, s, 2));
}

EXPORT void* MgDrawingService_EnumerateSectionResources(void* p, void* resource, const char16_t* sectionName) {
  std::string s = str(sectionName);
  auto dir = section(resource, s, "MgDrawingService.EnumerateSectionResources");
  return dir.empty() ? nullptr : giveReader("<SectionResourceList>" + resourcesXml(dir, s, false) + "</SectionResourceList>");
}

EXPORT void* MgDrawingService_GetSectionResource(void* p, void* resource, const char16_t* resourceName) {
  std::string n = str(resourceName);
  size_t slash = n.find('/');
  auto dir = section(resource, n.substr(0, slash), "MgDrawingService.GetSectionResource");
  return dir.empty() ? nullptr : file(dir, slash == std::string::npos ? "" : n.substr(slash + 1), "MgDrawingService.GetSectionResource");
}

EXPORT void* MgDrawingService_EnumerateLayers(void* p, void* resource, const char16_t* sectionName) {
  auto dir = section(resource, str(sectionName), "MgDrawingService.EnumerateLayers");
  if (dir.empty()) return nullptr;
  auto l = new StringList(MgStringCollection_id);
  for (auto& f : names(dir, false))
    if (fs::path(f).extension() == ".layer") l->items.push_back(fs::path(f).stem().string());
  return give(l);
}

// An unknown layer is an unknown resource of the section.
EXPORT void* MgDrawingService_GetLayer(void* p, void* resource, const char16_t* sectionName, const char16_t* layerName) {
  auto dir = section(resource, str(sectionName), "MgDrawingService.GetLayer");
  return dir.empty() ? nullptr : file(dir, str(layerName) + ".layer", "MgDrawingService.GetLayer");
}

EXPORT char16_t* MgDrawingService_GetCoordinateSpace(void* p, void* resource) {
  auto dir = drawing(resource, "MgDrawingService.GetCoordinateSpace");
  return dir.empty() ? nullptr : out(read(dir / "coordinate-space"));
}
