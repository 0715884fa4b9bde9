// The feature service: an in-memory repository of feature sources made with MgCreateSdfParams.
#include "Feature.h"

std::string featureProvidersXml() {
  return "<FeatureProviderRegistry><FeatureProvider><Name>OSGeo.SDF</Name><DisplayName>SDF</DisplayName>"
         "<Description>Feature sources made with MgCreateSdfParams, kept in memory</Description>"
         "<ConnectionProperties><ConnectionProperty Required=\"true\"><Name>File</Name></ConnectionProperty>"
         "</ConnectionProperties></FeatureProvider></FeatureProviderRegistry>";
}

EXPORT void* MgFeatureService_GetFeatureProviders(void* p) { return giveReader(featureProvidersXml()); }
