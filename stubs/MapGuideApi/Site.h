// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// The site (Site.cpp): what the feature, drawing and HTTP parts use of it.
#pragma once
#include "MapGuideApi.h"

// A service made by MgSiteConnection.CreateService, of class MgFeatureService_id or MgDrawingService_id.
// The services' own state is global; a service keeps only the warnings MgService.HasWarnings and
// GetWarningsObject read.
struct Service : Obj {
  std::vector<std::string> warnings;
  using Obj::Obj;
};

// Checks the credentials against the site's users: good ones create a session of the user and
// give its id, bad ones give "".
std::string openSession(const std::string& user, const std::string& password);
