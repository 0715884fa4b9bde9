// Part of the stand-in for MapGuide's native library and server (see MapGuideApi.cpp).
// The site: one in-process site (users, groups, roles, servers, sessions), MgSite, MgSiteConnection
// and the services it makes, MgSiteInfo, MgUserInformation and the warnings of sites and services.
// Numbers of its own: MgSiteInfo port types Site 0, Client 1, Admin 2, status Ok 0; the site server's
// ports 2812 (site), 2811 (client), 2810 (admin). The site's address is the setting
// MAPGUIDE_SITE_ADDRESS, this machine (127.0.0.1) when unset. Servers a caller adds live in memory
// and are never contacted. In the listings an empty name stands for any.
#include "Site.h"
#include <algorithm>
#include <array>
#include <cstdio>
#include <map>
#include <random>
#include <set>

struct Account { std::string name, password, description; };
struct Server { std::string name, description, address; };
typedef std::set<std::array<std::string, 2>> Links;  // (member, what it is a member of)
enum Kind { Users, Groups, Roles };
static const char* kinds[] = {"users", "groups", "roles"};

static std::map<std::string, Account> users = {{"Administrator", {"Administrator", "admin", "The site's administrator"}}};
static std::map<std::string, std::string> groups;  // name, description
static const std::vector<std::string> roles = {"Administrator", "Author", "Viewer"};
static Links userGroups, userRoles = {{"Administrator", "Administrator"}}, groupRoles;
static std::map<std::string, std::string> sessions;  // id, user
static std::vector<Server> servers;

static bool exists(Kind k, const std::string& n) {
  return k == Users ? users.count(n) : k == Groups ? groups.count(n) : std::count(roles.begin(), roles.end(), n);
}

// True when the site has every one of names; else raises the not-found exception.
static bool known(Kind k, const std::vector<std::string>& names, const char* method) {
  for (auto& n : names)
    if (!exists(k, n)) {
      raise(k == Groups ? MgGroupNotFoundException_id : MgObjectNotFoundException_id, method, "the site's " + std::string(kinds[k]) + " do not include " + n);
      return false;
    }
  return true;
}
static bool any(Kind k, const std::string& n, const char* method) { return n.empty() || known(k, {n}, method); }
static bool linked(const Links& l, const std::string& a, const std::string& b) { return a.empty() || b.empty() || l.count({a, b}); }

static void renameIn(Links& links, int side, const std::string& from, const std::string& to) {
  Links r;
  for (auto l : links)
    if (l[side] != from) r.insert(l);
    else if (!to.empty()) l[side] = to, r.insert(l);
  links = r;
}
template<class M> static void moveKey(M& m, const std::string& from, const std::string& to) {
  if (!to.empty()) m[to] = m[from];
  m.erase(from);
}
// Renames the user or group from to to, or deletes it when to is empty, memberships included.
static void replace(Kind k, const std::string& from, const std::string& to) {
  if (k == Users) moveKey(users, from, to), renameIn(userGroups, 0, from, to), renameIn(userRoles, 0, from, to);
  else moveKey(groups, from, to), renameIn(userGroups, 1, from, to), renameIn(groupRoles, 0, from, to);
}
// An empty new value keeps the old one.
static void keep(std::string& field, const char16_t* value) { if (value && *value) field = str(value); }

static bool authentic(const std::string& user, const std::string& password) {
  auto u = users.find(user);
  return u != users.end() && u->second.password == password;
}
static std::string newSession(const std::string& user) {
  static std::mt19937_64 random{std::random_device{}()};
  unsigned long long a = random(), b = random();
  char id[40];
  snprintf(id, sizeof id, "%08llx-%04llx-%04llx-%04llx-%012llx", a >> 32, a >> 16 & 0xFFFF, a & 0xFFFF, b >> 48, b & 0xFFFFFFFFFFFFull);
  sessions[id] = user;
  return id;
}
std::string openSession(const std::string& user, const std::string& password) { return authentic(user, password) ? newSession(user) : ""; }

static std::string siteAddress() {
  const char* a = getenv("MAPGUIDE_SITE_ADDRESS");
  return a && *a ? a : "127.0.0.1";
}

struct UserInfo : Obj {
  std::string name, password;
  UserInfo(const std::string& n, const std::string& p) : Obj(MgUserInformation_id), name(n), password(p) {}
};
struct SiteInfo : Obj {
  std::string target;
  int ports[3], status = 0;
  SiteInfo(const std::string& t, int site, int client, int admin) : Obj(MgSiteInfo_id), target(t), ports{site, client, admin} {}
};
static SiteInfo* thisServer() { return new SiteInfo(siteAddress(), 2812, 2811, 2810); }
// An MgSite: the user it was opened as, its current session, its site server and its last server call's warnings.
struct Site : Obj {
  std::string user, session;
  Ref<SiteInfo> server = thisServer();
  std::vector<std::string> warnings;
  Site() : Obj(MgSite_id) {}
};
struct Connection : Obj {
  Ref<Site> site = new Site;
  Connection() : Obj(MgSiteConnection_id) {}
};

// Opens s as the user of info, on server; bad credentials leave it closed.
static void openSite(Site* s, void* info, SiteInfo* server, const char* method) {
  auto u = as<UserInfo>(info);
  s->server = server;
  if (!checkNull(u, method, "userInformation")) return;
  s->user = s->session = "";
  if (authentic(u->name, u->password)) s->user = u->name;
  else raise(MgInvalidArgumentException_id, method, "the user name or the password is wrong");
}

// MgWarnings has no members to read: it is the list of the messages.
static void* giveWarnings(const std::vector<std::string>& w) {
  auto l = new StringList(MgWarnings_id);
  l->items = w;
  return give(l);
}

EXPORT void* new_MgUserInformation(const char16_t* name, const char16_t* password) { return give(new UserInfo(str(name), str(password))); }

EXPORT void* new_MgSiteInfo__SWIG_0() { return give(new SiteInfo("", 0, 0, 0)); }
EXPORT void* new_MgSiteInfo__SWIG_1(const char16_t* target, int site, int client, int admin) { return give(new SiteInfo(str(target), site, client, admin)); }
EXPORT char16_t* MgSiteInfo_GetTarget(void* p) { return out(as<SiteInfo>(p)->target); }
EXPORT int MgSiteInfo_GetPort(void* p, int type) {
  if (type >= 0 && type < 3) return as<SiteInfo>(p)->ports[type];
  raise(MgInvalidArgumentException_id, "MgSiteInfo.GetPort", "the port type " + std::to_string(type) + " is none of 0 (site), 1 (client), 2 (admin)");
  return 0;
}
EXPORT int MgSiteInfo_GetStatus(void* p) { return as<SiteInfo>(p)->status; }
EXPORT void MgSiteInfo_SetStatus(void* p, int status) { as<SiteInfo>(p)->status = status; }

// Connections and services
EXPORT void* new_MgSiteConnection__SWIG_0() { return give(new Connection); }
// The site is in-process: the url of a remote site is taken, never contacted.
EXPORT void* new_MgSiteConnection__SWIG_1(const char16_t* url) { return give(new Connection); }
EXPORT void MgSiteConnection_Open(void* p, void* info) { openSite(as<Connection>(p)->site.get(), info, thisServer(), "MgSiteConnection.Open"); }
EXPORT void* MgSiteConnection_GetSite(void* p) { return give(as<Connection>(p)->site.get()); }
EXPORT void* MgSiteConnection_CreateService(void* p, int type) {
  if (type == 1 || type == 2) return give(new Service(type == 1 ? MgDrawingService_id : MgFeatureService_id));
  raise(MgInvalidArgumentException_id, "MgSiteConnection.CreateService", "the service type " + std::to_string(type) + " is none of 1 (drawing), 2 (feature)");
  return nullptr;
}
EXPORT Bool MgService_HasWarnings(void* p) { return !as<Service>(p)->warnings.empty(); }
EXPORT void* MgService_GetWarningsObject(void* p) { return giveWarnings(as<Service>(p)->warnings); }

// Sessions
EXPORT void* new_MgSite() { return give(new Site); }
EXPORT void MgSite_Open__SWIG_0(void* p, void* info) { openSite(as<Site>(p), info, thisServer(), "MgSite.Open"); }
EXPORT void MgSite_Open__SWIG_1(void* p, void* info, void* siteInfo) {
  auto i = as<SiteInfo>(siteInfo);
  if (checkNull(i, "MgSite.Open", "siteInfo")) openSite(as<Site>(p), info, i, "MgSite.Open");
}
EXPORT void MgSite_Close(void* p) { as<Site>(p)->user = as<Site>(p)->session = ""; }
EXPORT char16_t* MgSite_CreateSession(void* p) { auto s = as<Site>(p); return out(s->session = newSession(s->user)); }
EXPORT char16_t* MgSite_GetCurrentSession(void* p) { return out(as<Site>(p)->session); }
EXPORT char16_t* MgSite_GetUserForSession(void* p) {
  auto i = sessions.find(as<Site>(p)->session);
  return out(i == sessions.end() ? "" : i->second);
}
EXPORT void MgSite_DestroySession(void* p, const char16_t* session) {
  std::string id = str(session);
  auto s = as<Site>(p);
  if (!sessions.erase(id)) return raise(MgObjectNotFoundException_id, "MgSite.DestroySession", "there is no session " + id);
  if (s->session == id) s->session.clear();
}

// Users, groups and roles
static std::string el(const std::string& tag, const std::string& text) { return "<" + tag + ">" + xmlEscape(text) + "</" + tag + ">"; }
static std::string groupXml(const std::string& g) { return "<Group>" + el("Name", g) + el("Description", groups[g]) + "</Group>"; }

EXPORT void MgSite_AddUser(void* p, const char16_t* id, const char16_t* name, const char16_t* password, const char16_t* description) {
  std::string u = str(id);
  if (users.count(u)) return raise(MgDuplicateUserException_id, "MgSite.AddUser", "the site already has a user " + u);
  users[u] = {str(name), str(password), str(description)};
}
EXPORT void MgSite_UpdateUser(void* p, const char16_t* id, const char16_t* newId, const char16_t* name, const char16_t* password, const char16_t* description) {
  std::string u = str(id), n = str(newId);
  if (!known(Users, {u}, "MgSite.UpdateUser")) return;
  if (n != u && users.count(n)) return raise(MgDuplicateUserException_id, "MgSite.UpdateUser", "the site already has a user " + n);
  auto& a = users[u];
  keep(a.name, name), keep(a.password, password), keep(a.description, description);
  if (!n.empty() && n != u) replace(Users, u, n);
}
EXPORT void MgSite_AddGroup(void* p, const char16_t* group, const char16_t* description) {
  std::string g = str(group);
  if (groups.count(g)) return raise(MgDuplicateGroupException_id, "MgSite.AddGroup", "the site already has a group " + g);
  groups[g] = str(description);
}
EXPORT void MgSite_UpdateGroup(void* p, const char16_t* group, const char16_t* newGroup, const char16_t* description) {
  std::string g = str(group), n = str(newGroup);
  if (!known(Groups, {g}, "MgSite.UpdateGroup")) return;
  if (n != g && groups.count(n)) return raise(MgDuplicateGroupException_id, "MgSite.UpdateGroup", "the site already has a group " + n);
  keep(groups[g], description);
  if (!n.empty() && n != g) replace(Groups, g, n);
}

static void deleteNames(void* names, Kind k, const char* method) {
  auto l = as<StringList>(names);
  if (checkNull(l, method, kinds[k]) && known(k, l->items, method))
    for (auto& n : l->items) replace(k, n, "");
}
EXPORT void MgSite_DeleteUsers(void* p, void* names) { deleteNames(names, Users, "MgSite.DeleteUsers"); }
EXPORT void MgSite_DeleteGroups(void* p, void* names) { deleteNames(names, Groups, "MgSite.DeleteGroups"); }

// Grants (or revokes) membership of every one of what (of kind k) to every one of whom.
static void membership(void* what, void* whom, Kind k, Kind member, Links& links, bool grant, const char* method) {
  auto a = as<StringList>(what), b = as<StringList>(whom);
  if (!checkNull(a, method, kinds[k]) || !checkNull(b, method, kinds[member]) || !known(k, a->items, method) || !known(member, b->items, method)) return;
  for (auto& x : a->items)
    for (auto& y : b->items)
      if (grant) links.insert({y, x});
      else links.erase({y, x});
}
#define MG_MEMBERSHIP(Name, k, member, links, grant) \
  EXPORT void MgSite_##Name(void* p, void* what, void* whom) { membership(what, whom, k, member, links, grant, "MgSite." #Name); }
MG_MEMBERSHIP(GrantRoleMembershipsToUsers, Roles, Users, userRoles, true)
MG_MEMBERSHIP(RevokeRoleMembershipsFromUsers, Roles, Users, userRoles, false)
MG_MEMBERSHIP(GrantGroupMembershipsToUsers, Groups, Users, userGroups, true)
MG_MEMBERSHIP(RevokeGroupMembershipsFromUsers, Groups, Users, userGroups, false)
MG_MEMBERSHIP(GrantRoleMembershipsToGroups, Roles, Groups, groupRoles, true)
MG_MEMBERSHIP(RevokeRoleMembershipsFromGroups, Roles, Groups, groupRoles, false)

// The users in group and with role, then, with includeGroups, the groups with role.
EXPORT void* MgSite_EnumerateUsers__SWIG_1(void* p, const char16_t* group, const char16_t* role, Bool includeGroups) {
  std::string g = str(group), r = str(role), x = "<UserList>";
  if (!any(Groups, g, "MgSite.EnumerateUsers") || !any(Roles, r, "MgSite.EnumerateUsers")) return nullptr;
  for (auto& u : users)
    if (linked(userGroups, u.first, g) && linked(userRoles, u.first, r))
      x += "<User>" + el("Name", u.first) + el("FullName", u.second.name) + el("Description", u.second.description) + "</User>";
  for (auto& i : groups)
    if (includeGroups && linked(groupRoles, i.first, r)) x += groupXml(i.first);
  return giveReader(x + "</UserList>");
}
EXPORT void* MgSite_EnumerateUsers__SWIG_0(void* p, const char16_t* group) { return MgSite_EnumerateUsers__SWIG_1(p, group, u"", false); }

// The groups user belongs to that have role.
EXPORT void* MgSite_EnumerateGroups__SWIG_2(void* p, const char16_t* user, const char16_t* role) {
  std::string u = str(user), r = str(role), x = "<GroupList>";
  if (!any(Users, u, "MgSite.EnumerateGroups") || !any(Roles, r, "MgSite.EnumerateGroups")) return nullptr;
  for (auto& i : groups)
    if (linked(userGroups, u, i.first) && linked(groupRoles, i.first, r)) x += groupXml(i.first);
  return giveReader(x + "</GroupList>");
}
EXPORT void* MgSite_EnumerateGroups__SWIG_1(void* p, const char16_t* user) { return MgSite_EnumerateGroups__SWIG_2(p, user, u""); }
EXPORT void* MgSite_EnumerateGroups__SWIG_0(void* p) { return MgSite_EnumerateGroups__SWIG_2(p, u"", u""); }

// The roles user has, given or through a group, that group has.
EXPORT void* MgSite_EnumerateRoles__SWIG_1(void* p, const char16_t* user, const char16_t* group) {
  std::string u = str(user), g = str(group);
  if (!any(Users, u, "MgSite.EnumerateRoles") || !any(Groups, g, "MgSite.EnumerateRoles")) return nullptr;
  auto l = new StringList(MgStringCollection_id);
  for (auto& r : roles) {
    bool has = linked(userRoles, u, r);
    for (auto& i : userGroups) has = has || (i[0] == u && groupRoles.count({i[1], r}));
    if (has && linked(groupRoles, g, r)) l->items.push_back(r);
  }
  return give(l);
}
EXPORT void* MgSite_EnumerateRoles__SWIG_0(void* p, const char16_t* user) { return MgSite_EnumerateRoles__SWIG_1(p, user, u""); }

// Servers: the site server is the one the site was opened on; the servers a caller adds warn that they are not contacted.
static std::vector<Server>::iterator server(const std::string& name) {
  return std::find_if(servers.begin(), servers.end(), [&](const Server& s) { return s.name == name; });
}
static std::string unreached(const Server& s) { return "the server " + s.name + " at " + s.address + " is kept in memory only, never contacted"; }

EXPORT void MgSite_AddServer(void* p, const char16_t* name, const char16_t* description, const char16_t* address) {
  std::string n = str(name);
  if (server(n) != servers.end()) return raise(MgDuplicateServerException_id, "MgSite.AddServer", "the site already has a server " + n);
  servers.push_back({n, str(description), str(address)});
  as<Site>(p)->warnings = {unreached(servers.back())};
}
EXPORT void MgSite_UpdateServer(void* p, const char16_t* name, const char16_t* newName, const char16_t* description, const char16_t* address) {
  std::string o = str(name), n = str(newName);
  auto s = server(o);
  if (s == servers.end()) return raise(MgObjectNotFoundException_id, "MgSite.UpdateServer", "there is no server " + o);
  if (n != o && server(n) != servers.end()) return raise(MgDuplicateServerException_id, "MgSite.UpdateServer", "the site already has a server " + n);
  keep(s->name, newName), keep(s->description, description), keep(s->address, address);
  as<Site>(p)->warnings = {unreached(*s)};
}
EXPORT void MgSite_RemoveServer(void* p, const char16_t* name) {
  std::string n = str(name);
  auto s = server(n);
  if (s == servers.end()) return raise(MgObjectNotFoundException_id, "MgSite.RemoveServer", "there is no server " + n);
  servers.erase(s);
  as<Site>(p)->warnings.clear();
}
EXPORT void* MgSite_EnumerateServers(void* p) {
  std::string x = "<ServerList>";
  for (auto& s : servers) x += "<Server>" + el("Name", s.name) + el("Description", s.description) + el("Address", s.address) + "</Server>";
  return giveReader(x + "</ServerList>");
}
EXPORT int MgSite_GetSiteServerCount(void* p) { return 1; }
EXPORT void* MgSite_GetSiteServerInfo(void* p, int index) {
  return checkIndex(index, 1, "MgSite.GetSiteServerInfo") ? give(as<Site>(p)->server.get()) : nullptr;
}
EXPORT char16_t* MgSite_GetCurrentSiteAddress(void* p) { return out(as<Site>(p)->server->target); }
EXPORT Bool MgSite_HasWarning(void* p) { return !as<Site>(p)->warnings.empty(); }
EXPORT void* MgSite_GetWarning(void* p) { return giveWarnings(as<Site>(p)->warnings); }
