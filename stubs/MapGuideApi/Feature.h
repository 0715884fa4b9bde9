// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// The feature service (Feature.cpp): what the HTTP part uses of it.
#pragma once
#include "MapGuideApi.h"

// The XML that MgFeatureService.GetFeatureProviders answers: the providers this stand-in serves.
std::string featureProvidersXml();
