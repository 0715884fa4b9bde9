/*
 * Tests user, group, role, session and server management on a MapGuide site, opened as
 * Administrator through MgSite or MgSiteConnection. Each test creates the names it needs and
 * checks them through the Enumerate calls, which answer XML text or string collections. Names
 * builds the string collections that the grant, revoke and delete calls take in bulk. Several
 * tests check that a failing bulk call leaves earlier state untouched, and that empty strings
 * passed to Update calls keep the old values.
 */
using System;
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

public class SiteTests {
  static MgUserInformation Admin() => new MgUserInformation("Administrator", "admin");

  static MgSite OpenSite() {
    var site = new MgSite();
    site.Open(Admin());
    return site;
  }

  static MgStringCollection Names(params string[] names) {
    var c = new MgStringCollection();
    foreach (var n in names) c.Add(n);
    return c;
  }

  static string[] Items(MgStringCollection c) => Enumerable.Range(0, c.GetCount()).Select(c.GetItem).ToArray();

  [Fact]
  public void ConnectionOpensTheSiteAndMakesTheServices() {
    // The connection takes the mapagent URI, and the site it opens is reached through GetSite.
    var connection = new MgSiteConnection("http://localhost/mapguide/mapagent/mapagent.fcgi");
    connection.Open(Admin());
    var site = connection.GetSite();
    site.CreateSession();
    Assert.Equal("Administrator", site.GetUserForSession());
    // CreateService maps 2 to the feature service and 1 to the drawing service, and refuses 3.
    var feature = connection.CreateService(2);
    Assert.IsType<MgFeatureService>(feature);
    Assert.IsType<MgDrawingService>(connection.CreateService(1));
    Assert.False(feature.HasWarnings());
    // Even with no warnings, the warnings object is present, not null.
    Assert.NotNull(feature.GetWarningsObject());
    Assert.Throws<MgInvalidArgumentException>(() => connection.CreateService(3));
  }

  [Fact]
  public void WrongPasswordOrUnknownUserIsRefused() {
    Assert.Throws<MgInvalidArgumentException>(() => new MgSite().Open(new MgUserInformation("Administrator", "wrong")));
    // A wrong password and an unknown user raise the same exception type, so a caller cannot tell
    // them apart by type.
    Assert.Throws<MgInvalidArgumentException>(() => new MgSiteConnection().Open(new MgUserInformation("Nobody", "admin")));
  }

  [Fact]
  public void SessionsLiveUntilDestroyed() {
    var site = OpenSite();
    string id = site.CreateSession();
    Assert.Equal(id, site.GetCurrentSession());
    Assert.Equal("Administrator", site.GetUserForSession());
    site.DestroySession(id);
    // Destroying the current session clears both the session id and the user, each to an empty
    // string.
    Assert.Equal("", site.GetCurrentSession());
    Assert.Equal("", site.GetUserForSession());
    // A second destroy of the same id raises rather than being ignored.
    Assert.Throws<MgObjectNotFoundException>(() => site.DestroySession(id));
    Assert.NotEqual(id, site.CreateSession());
    // Closing the site also leaves no current session.
    site.Close();
    Assert.Equal("", site.GetCurrentSession());
  }

  [Fact]
  public void UsersAreAddedUpdatedAndDeleted() {
    var site = OpenSite();
    site.AddUser("ann", "Ann", "pw", "writes");
    // Empty password and description arguments keep the old values. Only the name and full name
    // change here.
    site.UpdateUser("ann", "anne", "Anne", "", "");
    string users = site.EnumerateUsers("").ToString();
    Assert.Contains("<User><Name>Administrator</Name>", users);
    Assert.Contains("<User><Name>anne</Name><FullName>Anne</FullName><Description>writes</Description></User>", users);
    // Opening a site as the renamed user with the original password shows that the password
    // survived the rename.
    new MgSite().Open(new MgUserInformation("anne", "pw"));
    site.DeleteUsers(Names("anne"));
    Assert.DoesNotContain("anne", site.EnumerateUsers("").ToString());
  }

  [Fact]
  public void GroupsListTheirMembers() {
    var site = OpenSite();
    site.AddUser("bob", "Bob", "pw", "");
    site.AddGroup("editors", "they edit");
    site.GrantGroupMembershipsToUsers(Names("editors"), Names("bob"));
    // Renaming a group keeps its members, and the empty description keeps "they edit".
    site.UpdateGroup("editors", "writers", "");
    Assert.Contains("<Name>bob</Name>", site.EnumerateUsers("writers").ToString());
    // The test user belongs to exactly one group, so the whole XML string can be compared.
    Assert.Equal("<GroupList><Group><Name>writers</Name><Description>they edit</Description></Group></GroupList>", site.EnumerateGroups("bob").ToString());
    site.RevokeGroupMembershipsFromUsers(Names("writers"), Names("bob"));
    Assert.DoesNotContain("bob", site.EnumerateUsers("writers").ToString());
    site.DeleteGroups(Names("writers"));
    Assert.DoesNotContain("writers", site.EnumerateGroups().ToString());
  }

  [Fact]
  public void RolesComeToUsersDirectlyOrThroughGroups() {
    var site = OpenSite();
    site.AddUser("cy", "Cy", "pw", "");
    site.AddGroup("viewers", "");
    // Viewer reaches the user only through the group, while Author is granted directly.
    // EnumerateRoles for the user lists both.
    site.GrantRoleMembershipsToGroups(Names("Viewer"), Names("viewers"));
    site.GrantGroupMembershipsToUsers(Names("viewers"), Names("cy"));
    site.GrantRoleMembershipsToUsers(Names("Author"), Names("cy"));
    Assert.Equal(new[] { "Author", "Viewer" }, Items(site.EnumerateRoles("cy")));
    Assert.Equal(new[] { "Viewer" }, Items(site.EnumerateRoles("", "viewers")));
    // Empty user and group names list every role on the site: Administrator, Author and Viewer.
    Assert.Equal(new[] { "Administrator", "Author", "Viewer" }, Items(site.EnumerateRoles("", "")));
    // With false as the last argument, only users are listed. Administrator does not appear, since
    // it is not granted Author here.
    string authors = site.EnumerateUsers("", "Author", false).ToString();
    Assert.Contains("<Name>cy</Name>", authors);
    Assert.DoesNotContain("<Name>Administrator</Name>", authors);
    // With true, groups that hold the role are listed as well.
    Assert.Contains("<Group><Name>viewers</Name>", site.EnumerateUsers("", "Viewer", true).ToString());
    Assert.Contains("viewers", site.EnumerateGroups("cy", "Viewer").ToString());
    site.RevokeRoleMembershipsFromUsers(Names("Author"), Names("cy"));
    site.RevokeRoleMembershipsFromGroups(Names("Viewer"), Names("viewers"));
    // Once both grants are revoked, the user has no roles, even though it still belongs to the
    // group.
    Assert.Empty(Items(site.EnumerateRoles("cy")));
  }

  [Fact]
  public void DuplicateAndUnknownNamesAreRefusedAndChangeNothing() {
    var site = OpenSite();
    site.AddUser("dee", "Dee", "pw", "");
    site.AddGroup("dees", "");
    Assert.Throws<MgDuplicateUserException>(() => site.AddUser("dee", "Dee", "pw", ""));
    Assert.Throws<MgDuplicateGroupException>(() => site.AddGroup("dees", ""));
    Assert.Throws<MgGroupNotFoundException>(() => site.EnumerateUsers("nobody's"));
    // One unknown group name fails the whole grant, and the next assertion shows that the known
    // group did not gain the member either.
    Assert.Throws<MgGroupNotFoundException>(() => site.GrantGroupMembershipsToUsers(Names("dees", "none"), Names("dee")));
    Assert.DoesNotContain("<Name>dee</Name>", site.EnumerateUsers("dees").ToString());
    // Likewise, the delete raises on the unknown name and the existing user is kept.
    Assert.Throws<MgObjectNotFoundException>(() => site.DeleteUsers(Names("dee", "nobody")));
    Assert.Contains("<Name>dee</Name>", site.EnumerateUsers("").ToString());
  }

  [Fact]
  public void ServersAreKeptInMemoryWithAWarning() {
    var site = OpenSite();
    site.AddServer("support", "tiles", "localhost");
    // Adding a server sets a site warning, which clears again once the server is removed.
    Assert.True(site.HasWarning());
    Assert.NotNull(site.GetWarning());
    Assert.Throws<MgDuplicateServerException>(() => site.AddServer("support", "", ""));
    // The empty description and address keep "tiles" and "localhost", as the XML checked next
    // shows.
    site.UpdateServer("support", "render", "", "");
    Assert.Contains("<Server><Name>render</Name><Description>tiles</Description><Address>localhost</Address></Server>", site.EnumerateServers().ToString());
    site.RemoveServer("render");
    Assert.False(site.HasWarning());
    Assert.DoesNotContain("render", site.EnumerateServers().ToString());
  }

  [Fact]
  public void SiteServerIsThisMachineOrTheOneOpened() {
    // Without the environment variable, the default site address is 127.0.0.1.
    Assert.Equal(Environment.GetEnvironmentVariable("MAPGUIDE_SITE_ADDRESS") ?? "127.0.0.1", OpenSite().GetCurrentSiteAddress());
    var site = new MgSite();
    site.Open(Admin(), new MgSiteInfo("localhost", 1, 2, 3));
    Assert.Equal("localhost", site.GetCurrentSiteAddress());
    Assert.Equal(1, site.GetSiteServerCount());
    var info = site.GetSiteServerInfo(0);
    Assert.Equal("localhost", info.GetTarget());
    // GetPort(1) answers 2, the second of the numbers passed to MgSiteInfo, and index 3 is
    // refused.
    Assert.Equal(2, info.GetPort(1));
    Assert.Equal(0, info.GetStatus());
    Assert.Throws<MgInvalidArgumentException>(() => info.GetPort(3));
  }
}
