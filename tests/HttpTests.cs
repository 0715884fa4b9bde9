/*
 * Tests the MapGuide HTTP request objects against a mapagent endpoint on localhost. They build
 * requests from parameters, check how headers, parameters and metadata are stored, run operations
 * and read status codes, content types and result objects. Execute is the shared path: it pairs
 * its arguments as name, value, name, value into one request, runs it and returns the result. The
 * tests that reach a server compare the HTTP answer with the same data fetched through MgSite or
 * MgSiteConnection, opened as Administrator. The header, parameter and primitive-value tests work
 * on the objects alone.
 */
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

public class HttpTests {
  const string Agent = "http://localhost/mapguide/mapagent/mapagent.fcgi";

  /// <summary>
  /// Copies a string collection into an array by index, from 0 to count minus one, so xUnit can
  /// compare it with an array literal in order.
  /// </summary>
  static string[] Items(MgStringCollection c) => Enumerable.Range(0, c.GetCount()).Select(c.GetItem).ToArray();

  /// <summary>
  /// Needs an even number of arguments, because each name at index i takes its value from index i +
  /// 1.
  /// </summary>
  static MgHttpResult Execute(params string[] nameValues) {
    var request = new MgHttpRequest(Agent);
    var param = request.GetRequestParam();
    for (int i = 0; i < nameValues.Length; i += 2) param.AddParameter(nameValues[i], nameValues[i + 1]);
    return request.Execute().GetResult();
  }

  [Fact]
  public void RequestKeepsItsParametersAndMetadata() {
    var request = new MgHttpRequest(Agent);
    Assert.Equal(Agent, request.GetAgentUri());
    var param = request.GetRequestParam();
    Assert.True(param.AddParameter("OPERATION", "GETFEATUREPROVIDERS"));
    Assert.True(param.AddParameter("VERSION", "1.0.0"));
    // A second add under an existing name returns false and keeps the old value, so changing a
    // value takes SetParameterValue.
    Assert.False(param.AddParameter("VERSION", "2.0.0"));
    Assert.True(param.SetParameterValue("VERSION", "1.1.0"));
    Assert.True(param.SetParameterType("VERSION", "tempfile"));
    // Read through a fresh GetRequestParam call, so the request hands back the same parameter set
    // that was changed through param.
    Assert.Equal("1.1.0", request.GetRequestParam().GetParameterValue("VERSION"));
    Assert.Equal("tempfile", param.GetParameterType("VERSION"));
    // Parameter names are case-sensitive, unlike header names. A missing name answers an empty
    // string rather than raising.
    Assert.False(param.ContainsParameter("version"));
    Assert.Equal("", param.GetParameterValue("version"));
    // Names come back in the order they were added.
    Assert.Equal(new[] { "OPERATION", "VERSION" }, Items(param.GetParameterNames()));
    Assert.True(param.RemoveParameter("VERSION"));
    Assert.False(param.ContainsParameter("VERSION"));
    Assert.False(param.RemoveParameter("VERSION"));
    // After removal, SetParameterValue returns false instead of adding the name back. Metadata
    // properties below follow the same add, set and remove rules.
    Assert.False(param.SetParameterValue("VERSION", "1.0.0"));

    var metadata = request.GetRequestMetadata();
    Assert.True(metadata.AddProperty("Path", "/mapagent"));
    Assert.False(metadata.AddProperty("Path", "/other"));
    Assert.True(metadata.SetPropertyValue("Path", "/mapguide"));
    Assert.Equal("/mapguide", request.GetRequestMetadata().GetPropertyValue("Path"));
    Assert.Equal(new[] { "Path" }, Items(metadata.GetPropertyNames()));
    Assert.True(metadata.RemoveProperty("Path"));
    Assert.False(metadata.SetPropertyValue("Path", "/mapguide"));
  }

  [Fact]
  public void HeaderNamesAreCaseInsensitiveAndHoldSeveralValues() {
    var header = new MgHttpRequest(Agent).GetHeader();
    Assert.True(header.AddHeader("Accept", "text/xml"));
    // A second add under another casing of the same name does not fail: it appends a value to the
    // existing header.
    Assert.True(header.AddHeader("accept", "text/plain"));
    // The leading space is allowed, because GetIntHeader later reads this value as 42.
    Assert.True(header.AddHeader("Content-Length", " 42"));
    Assert.True(header.AddHeader("Date", "Sun, 06 Nov 1994 08:49:37 GMT"));
    Assert.Equal(new[] { "text/xml", "text/plain" }, Items(header.GetHeaders("ACCEPT")));
    // GetHeaderValue joins all values of a header with a comma and a space, in the order they were
    // added.
    Assert.Equal("text/xml, text/plain", header.GetHeaderValue("Accept"));
    // The name list keeps the first spelling, "Accept", and holds each header once.
    Assert.Equal(new[] { "Accept", "Content-Length", "Date" }, Items(header.GetHeaderNames()));
    Assert.Equal(42, header.GetIntHeader("content-length"));
    // The expected value is the count of seconds from 1970 for the date added above, the same rule
    // the next test checks.
    Assert.Equal(784111777, header.GetDateHeader("Date"));
    // SetHeaderValue replaces every value of the header with one value, as the next assertion
    // shows.
    Assert.True(header.SetHeaderValue("ACCEPT", "*/*"));
    Assert.Equal(new[] { "*/*" }, Items(header.GetHeaders("Accept")));
    Assert.True(header.RemoveHeader("accept"));
    Assert.Empty(Items(header.GetHeaders("Accept")));
    // Once the header is removed, setting it returns false, as with parameters.
    Assert.False(header.SetHeaderValue("Accept", "*/*"));
  }

  [Theory]
  [InlineData("Thu, 29 Feb 2024 00:00:00 GMT", 1709164800)]
  [InlineData("Tue, 01 Mar 1960 00:00:00 GMT", -310435200)]
  public void DateHeadersCountSecondsFrom1970(string date, int seconds) {
    var header = new MgHttpHeader();
    header.AddHeader("Date", date);
    Assert.Equal(seconds, header.GetDateHeader("Date"));
  }

  [Theory]
  [InlineData("Wed, 29 Feb 2023 00:00:00 GMT")]
  [InlineData("Mon, 06 Nov 1994 08:49:37 GMT")]
  [InlineData("Sun, 06 Nov 1994 24:00:00 GMT")]
  [InlineData("Sun, 06 Nov 1994 08:49:37")]
  [InlineData("Fri, 01 Jan 2100 00:00:00 GMT")]
  [InlineData("1994-11-06")]
  public void HeadersThatAreNotDatesAreRefused(string date) {
    var header = new MgHttpHeader();
    header.AddHeader("Date", date);
    // The exception message quotes the refused text.
    Assert.Contains(date, Assert.Throws<MgDateTimeException>(() => header.GetDateHeader("Date")).Message);
  }

  [Fact]
  public void HeadersThatAreNotIntsAreRefused() {
    var header = new MgHttpHeader();
    header.AddHeader("Content-Length", "4x");
    // 4294967296 is 2 to the 32nd, one past what 32 bits can hold, so it is refused even though it
    // holds only digits.
    header.AddHeader("Max-Forwards", "4294967296");
    Assert.Contains("4x", Assert.Throws<MgInvalidArgumentException>(() => header.GetIntHeader("Content-Length")).Message);
    Assert.Throws<MgInvalidArgumentException>(() => header.GetIntHeader("Max-Forwards"));
    // A header that was never added raises the same exception as a malformed one.
    Assert.Throws<MgInvalidArgumentException>(() => header.GetIntHeader("Age"));
  }

  [Fact]
  public void CreateSessionAnswersASessionOfTheSite() {
    var request = new MgHttpRequest(Agent);
    var param = request.GetRequestParam();
    param.AddParameter("OPERATION", "CREATESESSION");
    param.AddParameter("USERNAME", "Administrator");
    param.AddParameter("PASSWORD", "admin");
    // The response carries both the result and the response headers, which are checked separately.
    var response = request.Execute();
    var result = response.GetResult();
    Assert.Equal(200, result.GetStatusCode());
    Assert.Equal("OK", result.GetHttpStatusMessage());
    Assert.Equal("text/plain", result.GetResultContentType());
    Assert.Equal("text/plain", response.GetHeader().GetHeaderValue("content-type"));
    // The session id arrives as a primitive string value. It is destroyed through a directly
    // opened site, so the session does not stay on the server after the test.
    string session = ((MgHttpPrimitiveValue)result.GetResultObject()).GetStringValue();
    var site = new MgSite();
    site.Open(new MgUserInformation("Administrator", "admin"));
    site.DestroySession(session);
  }

  [Fact]
  public void GetFeatureProvidersAnswersTheProvidersXml() {
    var result = Execute("OPERATION", "GETFEATUREPROVIDERS");
    var connection = new MgSiteConnection();
    connection.Open(new MgUserInformation("Administrator", "admin"));
    // Service type 2 is the feature service, as SiteTests checks. The HTTP answer must match this
    // direct call character for character.
    var providers = ((MgFeatureService)connection.CreateService(2)).GetFeatureProviders().ToString();
    Assert.Equal(200, result.GetStatusCode());
    Assert.Equal("text/xml", result.GetResultContentType());
    Assert.Equal(providers, ((MgByteReader)result.GetResultObject()).ToString());
  }

  [Fact]
  public void MissingOrUnknownOperationsAnswer400AndBadCredentials401() {
    // Parameters with no OPERATION answer 400, and the error message names the missing parameter.
    var missing = Execute("USERNAME", "Administrator");
    Assert.Equal(400, missing.GetStatusCode());
    Assert.Contains("OPERATION", missing.GetErrorMessage());
    Assert.Null(missing.GetResultObject());
    var unknown = Execute("OPERATION", "GETTILE");
    Assert.Equal(400, unknown.GetStatusCode());
    Assert.Equal("Bad Request", unknown.GetHttpStatusMessage());
    Assert.Contains("GETTILE", unknown.GetErrorMessage());
    // The detailed message includes the agent URI the request went to.
    Assert.Contains(Agent, unknown.GetDetailedErrorMessage());
    // A missing PASSWORD is also reported by name, while a wrong password answers 401 with no
    // result object.
    Assert.Contains("PASSWORD", Execute("OPERATION", "CREATESESSION", "USERNAME", "Administrator").GetErrorMessage());
    var refused = Execute("OPERATION", "CREATESESSION", "USERNAME", "Administrator", "PASSWORD", "wrong");
    Assert.Equal(401, refused.GetStatusCode());
    Assert.Equal("Unauthorized", refused.GetHttpStatusMessage());
    Assert.Null(refused.GetResultObject());
  }

  [Fact]
  public void PrimitiveValuesAnswerTheirTypeAndText() {
    MgHttpPrimitiveValue b = new MgHttpPrimitiveValue(true), i = new MgHttpPrimitiveValue(-3), s = new MgHttpPrimitiveValue("id");
    // GetType here hides object.GetType and returns an int type code: 1 for a bool, 7 for an int
    // and 9 for a string.
    Assert.Equal(new[] { 1, 7, 9 }, new[] { b.GetType(), i.GetType(), s.GetType() });
    Assert.True(b.GetBoolValue());
    Assert.Equal(-3, i.GetIntegerValue());
    Assert.Equal("id", s.GetStringValue());
    Assert.Equal(new[] { "true", "-3", "id" }, new[] { b.ToString(), i.ToString(), s.ToString() });
    Assert.Throws<MgInvalidCastException>(() => s.GetBoolValue());
    // Reading a value as the wrong type raises, and the message names the type the value actually
    // holds.
    Assert.Contains("Boolean", Assert.Throws<MgInvalidCastException>(() => b.GetStringValue()).Message);
  }
}
