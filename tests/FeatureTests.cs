using System.Collections.Generic;
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

public class FeatureTests {
  /// <summary>
  /// The spatial contexts test reads LL84 back as the coordinate system name.
  /// </summary>
  const string Wkt = "GEOGCS[\"LL84\",DATUM[\"WGS84\",SPHEROID[\"WGS84\",6378137,298.257223563]],PRIMEM[\"Greenwich\",0],UNIT[\"Degree\",0.0174532925199433]]";
  readonly MgFeatureService fs;

  public FeatureTests() {
    var connection = new MgSiteConnection();
    connection.Open(new MgUserInformation("Administrator", "admin"));
    fs = (MgFeatureService)connection.CreateService(2);
  }

  static MgResourceIdentifier Resource(string name) => new MgResourceIdentifier($"Library://Tests/{name}.FeatureSource");

  static MgStringCollection Names(params string[] names) {
    var c = new MgStringCollection();
    foreach (var n in names) c.Add(n);
    return c;
  }

  static string[] Items(MgStringCollection c) => Enumerable.Range(0, c.GetCount()).Select(c.GetItem).ToArray();

  static MgPropertyCollection Props(params MgProperty[] properties) {
    var c = new MgPropertyCollection();
    foreach (var p in properties) c.Add(p);
    return c;
  }

  // Parcels: Id, Name, Area, Built (null for 3), Shape.
  static MgBatchPropertyCollection Batch() {
    // Areas 120.5, 80, 200 and 80 make filters on Area = 80 match Ids 2 and 4; Built is January 1
    // of year 2000 plus Id, except Id 3, whose Built is null; Shape is the point (Id Id).
    var batch = new MgBatchPropertyCollection();
    foreach (var (id, name, area) in new[] { (1, "Main St", 120.5), (2, "Mill Rd", 80.0), (3, "Main Ave", 200.0), (4, "Oak St", 80.0) })
      batch.Add(Props(new MgInt32Property("Id", id), new MgStringProperty("Name", name), new MgDoubleProperty("Area", area),
        new MgDateTimeProperty("Built", id == 3 ? null : new MgDateTime((short)(2000 + id), 1, 1)),
        new MgGeometryProperty("Shape", new MgByteReader($"POINT ({id} {id})", "application/agf"))));
    return batch;
  }

  MgResourceIdentifier Create(string name) {
    var res = Resource(name);
    // The schema description written here is what the schema XML test expects to read back.
    var sdf = new MgCreateSdfParams("Default", Wkt, new MgFeatureSchema("Land", "Parcels of land"));
    sdf.SetSpatialContextDescription("World");
    sdf.SetXYTolerance(0.001);
    sdf.SetZTolerance(0.5);
    fs.CreateFeatureSource(res, sdf);
    return res;
  }

  MgResourceIdentifier Parcels(string name) {
    var res = Create(name);
    // The first insert into a class name creates that class with the properties of the inserted
    // rows; Roads is created the same way later.
    Update(res, new MgInsertFeatures("Parcels", Batch()));
    return res;
  }

  int[] Update(MgResourceIdentifier res, params MgFeatureCommand[] commands) {
    var c = new MgFeatureCommandCollection();
    foreach (var command in commands) c.Add(command);
    // The result holds one Int32 property per command, in command order, with the number of rows
    // that command changed.
    var counts = fs.UpdateFeatures(res, c, false);
    return Enumerable.Range(0, counts.GetCount()).Select(i => ((MgInt32Property)counts.GetItem(i)).GetValue()).ToArray();
  }

  /// <summary>
  /// Reads to the end, so the reader is spent afterwards.
  /// </summary>
  static int[] Ids(MgReader r) {
    var ids = new List<int>();
    while (r.ReadNext()) ids.Add(r.GetInt32("Id"));
    return ids.ToArray();
  }

  MgFeatureReader Select(MgResourceIdentifier res, string filter) {
    var o = new MgFeatureQueryOptions();
    o.SetFilter(filter);
    return fs.SelectFeatures(res, "Parcels", o);
  }

  [Fact]
  public void CreateFeatureSourceAndTestConnections() {
    var res = Resource("Create");
    // A source that does not exist yet makes TestConnection return false rather than raise.
    Assert.False(fs.TestConnection(res));
    fs.CreateFeatureSource(res, new MgCreateSdfParams("Default", Wkt, null));
    Assert.True(fs.TestConnection(res));
    // Also accepts a provider name and a File= connection string that names the resource.
    Assert.True(fs.TestConnection("OSGeo.SDF", "File=Library://Tests/Create.FeatureSource"));
    Assert.False(fs.TestConnection("OSGeo.SDF", "File=Library://Tests/None.FeatureSource"));
    Assert.Equal(new[] { "Default" }, Items(fs.GetSchemas(res)));
    Assert.Throws<MgDuplicateResourceException>(() => fs.CreateFeatureSource(res, new MgCreateSdfParams()));
  }

  [Fact]
  public void ProvidersDescribeThemselvesAndTheirDataStores() {
    var res = Parcels("Providers");
    Assert.Contains("<Name>OSGeo.SDF</Name>", fs.GetFeatureProviders().ToString());
    Assert.Contains("<Name>SelectAggregates</Name>", fs.GetCapabilities("OSGeo.SDF").ToString());
    Assert.Contains("Library://Tests/Providers.FeatureSource", Items(fs.GetConnectionPropertyValues("OSGeo.SDF", "File", "")));
    Assert.Contains("<Name>Library://Tests/Providers.FeatureSource</Name>", fs.EnumerateDataStores("OSGeo.SDF", "").ToString());
    Assert.Contains("<Class name=\"Parcels\"", fs.GetSchemaMapping("OSGeo.SDF", "File=Library://Tests/Providers.FeatureSource").ToString());
    Assert.Throws<MgObjectNotFoundException>(() => fs.GetCapabilities("OSGeo.Nothing"));
    // Asking for values of a property other than File is reported as not found.
    Assert.Throws<MgObjectNotFoundException>(() => fs.GetConnectionPropertyValues("OSGeo.SDF", "Password", ""));
  }

  [Fact]
  public void UpdateFeaturesCountsInsertsAndDeletes() {
    var res = Create("Update");
    var row = Props(new MgInt32Property("Id", 5), new MgStringProperty("Name", "Émile St"), new MgDoubleProperty("Area", 50));
    // The four rows are inserted, then Id 5, then Area = 80 deletes Ids 2 and 4, giving counts 4,
    // 1, 2 and leaving Ids 1, 3 and 5.
    Assert.Equal(new[] { 4, 1, 2 }, Update(res, new MgInsertFeatures("Parcels", Batch()), new MgInsertFeatures("Parcels", row), new MgDeleteFeatures("Parcels", "Area = 80")));
    Assert.Equal(new[] { 1, 3, 5 }, Ids(Select(res, "")));
    // The underscore matches exactly one character, here the accented É.
    Assert.Equal(new[] { 5 }, Ids(Select(res, "Name LIKE '_mile%'")));
  }

  [Fact]
  public void UpdatesAreAllOrNothingAndKeepTheClassesProperties() {
    var res = Parcels("AllOrNothing");
    // The delete would remove Id 1, but the second command gives Id a string value, so the whole
    // batch fails; the final select still finds all four Ids.
    Assert.Throws<MgInvalidArgumentException>(() => Update(res, new MgDeleteFeatures("Parcels", "Id = 1"), new MgInsertFeatures("Parcels", Props(new MgStringProperty("Id", "x")))));
    // Owner is not a property of Parcels, so the insert fails.
    Assert.Throws<MgObjectNotFoundException>(() => Update(res, new MgInsertFeatures("Parcels", Props(new MgInt32Property("Owner", 1)))));
    Assert.Throws<MgObjectNotFoundException>(() => Update(res, new MgDeleteFeatures("Roads", "")));
    Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(Select(res, "")));
  }

  [Fact]
  public void SelectFeaturesFiltersChoosesAndOrders() {
    var res = Parcels("Select");
    // 120.5 tests both sides of each bound; AND binds tighter than OR, so the ungrouped case
    // returns only Id 1; Id 3's null Built matches neither side of the date comparison; two quotes
    // stand for one quote inside a string.
    var cases = new Dictionary<string, int[]> {
      ["Area = 80"] = new[] { 2, 4 }, ["Area <> 80"] = new[] { 1, 3 }, ["Area < 120.5"] = new[] { 2, 4 }, ["Area <= 120.5"] = new[] { 1, 2, 4 },
      ["Area > 120.5"] = new[] { 3 }, ["Area >= 120.5"] = new[] { 1, 3 }, ["Name LIKE 'Main%'"] = new[] { 1, 3 }, ["Name like 'M_ll Rd'"] = new[] { 2 }, ["Area = 80 AND Name = 'Oak St'"] = new[] { 4 }, ["Id = 1 OR Area < 100"] = new[] { 1, 2, 4 },
      ["Id = 1 OR Id = 2 AND Name = 'x'"] = new[] { 1 }, ["(Id = 1 OR Id = 2) AND Name = 'Mill Rd'"] = new[] { 2 },
      ["Built < '2003'"] = new[] { 1, 2 }, ["Name <> 'O''Brien'"] = new[] { 1, 2, 3, 4 },
    };
    // The filter text is the failure message, so a failing case names itself.
    foreach (var c in cases) Assert.True(c.Value.SequenceEqual(Ids(Select(res, c.Key))), c.Key);
    var o = new MgFeatureQueryOptions();
    o.AddFeatureProperty("Id");
    o.AddFeatureProperty("Name");
    // Ordering code 1 sorts every key descending: Area 200 (Id 3), 120.5 (Id 1), then the two 80s
    // by Id descending, 4 before 2.
    o.SetOrderingFilter(Names("Area", "Id"), 1);
    var r = fs.SelectFeatures(res, "Parcels", o);
    // The reader exposes only the requested properties, in the order they were added.
    Assert.Equal(new[] { "Id", "Name" }, Enumerable.Range(0, r.GetPropertyCount()).Select(r.GetPropertyName));
    Assert.Equal(new[] { 3, 1, 4, 2 }, Ids(r));
    // Nothing is locked, so the reader has no rows.
    Assert.Empty(Ids(fs.GetLockedFeatures(res, "Parcels", new MgFeatureQueryOptions())));
  }

  [Fact]
  public void FeatureReaderReadsTypedValues() {
    var r = Select(Parcels("Reader"), "Id >= 2");
    Assert.Equal(0, r.GetReaderType());
    // Each property reports its own type code.
    Assert.Equal(new[] { 7, 9, 5, 3, 13 }, new[] { "Id", "Name", "Area", "Built", "Shape" }.Select(r.GetPropertyType));
    // Reading before the first ReadNext raises an index error.
    Assert.Throws<MgIndexOutOfRangeException>(() => r.GetInt32("Id"));
    Assert.True(r.ReadNext());
    // The filter Id >= 2 makes Id 2 the first row, built in year 2002.
    Assert.Equal(2002, r.GetDateTime("Built").Year);
    Assert.Equal("POINT (2 2)", r.GetGeometry("Shape").ToString());
    Assert.True(r.ReadNext());
    Assert.Equal(3, r.GetInt32("Id"));
    Assert.Equal("Main Ave", r.GetString("Name"));
    Assert.Equal(200.0, r.GetDouble("Area"));
    Assert.True(r.IsNull("Built"));
    Assert.False(r.IsNull("Name"));
    // A null value cannot be read as a date, and Int32 or Double columns are not converted to
    // Int64 or String.
    Assert.Throws<MgNullPropertyValueException>(() => r.GetDateTime("Built"));
    Assert.Throws<MgInvalidCastException>(() => r.GetInt64("Id"));
    Assert.Throws<MgInvalidCastException>(() => r.GetString("Area"));
    Assert.Throws<MgObjectNotFoundException>(() => r.GetInt32("Owner"));
    // ToXml writes the current row, Id 3; its Built is null, so no Built element appears between
    // Area and Shape.
    var xml = r.ToXml().ToString();
    Assert.Contains("<Row><Property name=\"Id\" type=\"Int32\">3</Property><Property name=\"Name\" type=\"String\">Main Ave</Property><Property name=\"Area\" type=\"Double\">200</Property><Property name=\"Shape\"", xml);
    r.Close();
    // After Close, ReadNext returns false.
    Assert.False(r.ReadNext());
  }

  [Fact]
  public void SelectAggregateComputesAndFindsDistinctValues() {
    var res = Parcels("Aggregate");
    var o = new MgFeatureAggregateOptions();
    o.SetFilter("Id < 4");
    // Function names are matched without regard to case or inner spaces. With Id < 4: COUNT(Built)
    // is 2 because Id 3's Built is null; MIN is 80; the largest name is Mill Rd; SUM is 120.5 + 80
    // + 200 = 400.5; AVG is 133.5.
    foreach (var (alias, expression) in new[] { ("N", "COUNT(Built)"), ("Least", "MIN(Area)"), ("Most", "Max(Name)"), ("Total", "SUM(Area)"), ("Mean", "AVG( Area )") })
      o.AddComputedProperty(alias, expression);
    var r = fs.SelectAggregate(res, "Parcels", o);
    Assert.Equal(1, r.GetReaderType());
    Assert.True(r.ReadNext());
    // COUNT is read back as Int64.
    Assert.Equal(2L, r.GetInt64("N"));
    Assert.Equal(80.0, r.GetDouble("Least"));
    Assert.Equal("Mill Rd", r.GetString("Most"));
    Assert.Equal(400.5, r.GetDouble("Total"));
    Assert.Equal(133.5, r.GetDouble("Mean"));
    Assert.False(r.ReadNext());
    var d = new MgFeatureAggregateOptions();
    d.AddFeatureProperty("Area");
    // Distinct keeps one 80, and ordering code 0 sorts ascending: 80, 120.5, 200.
    d.SelectDistinct(true);
    d.SetOrderingFilter(Names("Area"), 0);
    var areas = new List<double>();
    for (var dr = fs.SelectAggregate(res, "Parcels", d); dr.ReadNext();) areas.Add(dr.GetDouble("Area"));
    Assert.Equal(new[] { 80, 120.5, 200 }, areas);
    // An unknown function, a sum over strings, an unknown property and an unclosed parenthesis
    // each raise an FDO error.
    foreach (var bad in new[] { "MEDIAN(Area)", "SUM(Name)", "COUNT(Owner)", "COUNT(Id" }) {
      var b = new MgFeatureAggregateOptions();
      b.AddComputedProperty("X", bad);
      Assert.Throws<MgFdoException>(() => fs.SelectAggregate(res, "Parcels", b));
    }
  }

  [Fact]
  public void SelectAggregateGroupsAndFiltersTheGroups() {
    var res = Parcels("Group");
    // Row 5 has only an Id, so its Area is null and it forms its own group.
    Update(res, new MgInsertFeatures("Parcels", Props(new MgInt32Property("Id", 5))));
    var o = new MgFeatureAggregateOptions();
    o.AddFeatureProperty("Area");
    o.AddComputedProperty("N", "COUNT(Id)");
    o.AddComputedProperty("Ids", "SUM(Id)");
    o.SetGroupingFilter(Names("Area"), "");
    string Groups() {
      var groups = new List<string>();
      for (var r = fs.SelectAggregate(res, "Parcels", o); r.ReadNext();)
        groups.Add($"{(r.IsNull("Area") ? "null" : r.GetDouble("Area").ToString())} {r.GetInt64("N")} {r.GetDouble("Ids")}");
      return string.Join(", ", groups);
    }
    // Groups come out by first appearance: 120.5 (Id 1), 80 (Ids 2 and 4, count 2, sum 6), 200 (Id
    // 3), then null (Id 5).
    Assert.Equal("120.5 1 1, 80 2 6, 200 1 3, null 1 5", Groups());
    // The group filter may refer to the alias N and to the grouping property; only the 80 group
    // has N above 1.
    o.SetGroupingFilter(Names("Area"), "N > 1 AND Area < 100");
    Assert.Equal("80 2 6", Groups());
    o.SetGroupingFilter(Names("Area"), "Owner > 1");
    Assert.Throws<MgFdoException>(() => Groups());
  }

  [Fact]
  public void SelectFeaturesComputesArithmetic() {
    var res = Parcels("Computed");
    Update(res, new MgInsertFeatures("Parcels", Props(new MgInt32Property("Id", 5))));
    var o = new MgFeatureQueryOptions();
    o.AddFeatureProperty("Id");
    o.AddComputedProperty("Twice", "Area * 2 + 1");
    // For Id 1: 120.5 * 2 + 1 = 242 and (120.5 - 1) / 2 = 59.75; for Id 2: 161 and 39; Id 5 has no
    // Area, so both values are null.
    o.AddComputedProperty("Half", "(Area-Id) / 2");
    var rows = new List<string>();
    for (var r = fs.SelectFeatures(res, "Parcels", o); r.ReadNext();)
      rows.Add(r.IsNull("Twice") ? "null" : $"{r.GetDouble("Twice")} {r.GetDouble("Half")}");
    Assert.Equal(new[] { "242 59.75", "161 39", "401 98.5", "161 38", "null" }, rows);
    // Arithmetic on a string, a trailing operator, an unclosed parenthesis and an unknown property
    // each raise.
    foreach (var bad in new[] { "Name * 2", "Area +", "(Area * 2", "Owner + 1" }) {
      var b = new MgFeatureQueryOptions();
      b.AddComputedProperty("X", bad);
      Assert.Throws<MgFdoException>(() => fs.SelectFeatures(res, "Parcels", b));
    }
  }

  [Fact]
  public void SqlSelectsAndDeletes() {
    var res = Parcels("Sql");
    // LIKE '%St' matches Main St and Oak St, Ids 1 and 4.
    var r = fs.ExecuteSqlQuery(res, "SELECT Id, Name FROM Parcels WHERE Name LIKE '%St'");
    Assert.Equal(2, r.GetReaderType());
    Assert.Equal(2, r.GetPropertyCount());
    Assert.Equal(new[] { 1, 4 }, Ids(r));
    Assert.Equal(5, fs.ExecuteSqlQuery(res, "select * from Parcels").GetPropertyCount());
    Assert.Equal(2, fs.ExecuteSqlNonQuery(res, "DELETE FROM Parcels WHERE Area = 80"));
    // The first delete removes Ids 2 and 4, so deleting the rest counts 2.
    Assert.Equal(2, fs.ExecuteSqlNonQuery(res, "DELETE FROM Parcels"));
    // UPDATE, a DELETE without FROM, an empty WHERE and conditions with no WHERE keyword are all
    // refused.
    foreach (var bad in new[] { "UPDATE Parcels SET Id = 1", "DELETE Parcels", "DELETE FROM Parcels WHERE", "DELETE FROM Parcels Id = 1" })
      Assert.Throws<MgFdoException>(() => fs.ExecuteSqlNonQuery(res, bad));
    // An unknown table is reported as not found, not as a syntax error.
    Assert.Throws<MgObjectNotFoundException>(() => fs.ExecuteSqlQuery(res, "SELECT * FROM Roads"));
  }

  [Fact]
  public void SchemasDescribeTheClassesAndRoundTripThroughXml() {
    var res = Parcels("Schemas");
    Update(res, new MgInsertFeatures("Roads", Props(new MgStringProperty("Name", "A1"))));
    Assert.Equal(new[] { "Land" }, Items(fs.GetSchemas(res)));
    Assert.Equal(new[] { "Parcels", "Roads" }, Items(fs.GetClasses(res, "Land")));
    Assert.Equal("Parcels", fs.GetClassDefinition(res, "Land", "Parcels").GetName());
    var schemas = fs.DescribeSchema(res, "Land");
    Assert.Equal(1, schemas.GetCount());
    string xml = fs.SchemaToXml(schemas);
    // An empty schema name yields the same XML as describing Land, and the XML round-trips through
    // XmlToSchema unchanged.
    Assert.Equal(xml, fs.DescribeSchemaAsXml(res, ""));
    Assert.Contains("<FeatureSchema name=\"Land\" description=\"Parcels of land\"><Class name=\"Parcels\"><Property name=\"Id\" type=\"Int32\"/>", xml);
    Assert.Equal(xml, fs.SchemaToXml(fs.XmlToSchema(xml)));
    // The class list limits the output to Roads.
    Assert.DoesNotContain("<Class name=\"Parcels\"", fs.DescribeSchemaAsXml(res, "Land", Names("Roads")));
    Assert.Throws<MgObjectNotFoundException>(() => fs.GetClasses(res, "Water"));
    Assert.Throws<MgObjectNotFoundException>(() => fs.GetClassDefinition(res, "Land", "Rivers"));
    Assert.Throws<MgObjectNotFoundException>(() => fs.DescribeSchema(res, "", Names("Rivers")));
    // A lone property element, without a schema around it, is refused.
    Assert.Throws<MgInvalidArgumentException>(() => fs.XmlToSchema("<Property name=\"Id\" type=\"Int32\"/>"));
  }

  [Fact]
  public void WfsDescribesFeatureTypesAndFeatures() {
    var res = Parcels("Wfs");
    Assert.Contains("<xs:element name=\"Area\" type=\"xs:double\"", fs.DescribeWfsFeatureType(res, null).ToString());
    // Area = 80 matches Ids 2 and 4, but the limit of 1 returns only Id 2 with the two requested
    // properties.
    var wfs = fs.GetWfsFeature(res, "Parcels", Names("Id", "Name"), "", "Area = 80", 1).ToString();
    Assert.Contains("<gml:featureMember><Parcels><Id>2</Id><Name>Mill Rd</Name></Parcels></gml:featureMember></wfs:FeatureCollection>", wfs);
    // With a limit of -1 and the source's own LL84 all four rows come back; the count is the
    // number of pieces after splitting, minus one.
    Assert.Equal(4, fs.GetWfsFeature(res, "Parcels", null, "LL84", "", -1).ToString().Split(new[] { "<gml:featureMember>" }, 0).Length - 1);
    // Any other coordinate system is not implemented.
    Assert.Throws<MgNotImplementedException>(() => fs.GetWfsFeature(res, "Parcels", null, "EPSG:3857", "", -1));
  }

  [Fact]
  public void SpatialContextsAndLongTransactions() {
    var res = Create("Contexts");
    var sc = fs.GetSpatialContexts(res, true);
    Assert.True(sc.ReadNext());
    Assert.Equal(("Default", "World", "LL84", Wkt), (sc.GetName(), sc.GetDescription(), sc.GetCoordinateSystem(), sc.GetCoordinateSystemWkt()));
    // Both tolerances come back as Create set them.
    Assert.Equal((0.001, 0.5, true, 1), (sc.GetXYTolerance(), sc.GetZTolerance(), sc.IsActive(), sc.GetExtentType()));
    Assert.Throws<MgNotImplementedException>(() => sc.GetExtent());
    Assert.Contains("<CoordinateSystem>LL84</CoordinateSystem>", sc.ToXml().ToString());
    Assert.False(sc.ReadNext());
    // Reset rewinds the reader to before the single context.
    sc.Reset();
    Assert.True(sc.ReadNext());
    Assert.True(fs.SetLongTransaction(res, "Survey"));
    Assert.True(fs.SetLongTransaction(res, "Audit"));
    string[] Read(MgLongTransactionReader r) {
      var names = new List<string>();
      while (r.ReadNext()) names.Add(r.GetName());
      return names.ToArray();
    }
    // Both long transactions are listed in the order they were set; the true argument returns only
    // Audit, the one set last.
    Assert.Equal(new[] { "Survey", "Audit" }, Read(fs.GetLongTransactions(res, false)));
    Assert.Equal(new[] { "Audit" }, Read(fs.GetLongTransactions(res, true)));
  }

  [Fact]
  public void UnknownSourcesClassesFiltersAndSpatialFiltersRaise() {
    var res = Parcels("Errors");
    var missing = Resource("Missing");
    Assert.Throws<MgObjectNotFoundException>(() => Select(missing, ""));
    Assert.Throws<MgObjectNotFoundException>(() => fs.GetSpatialContexts(missing, false));
    Assert.Throws<MgObjectNotFoundException>(() => fs.SelectFeatures(res, "Roads", new MgFeatureQueryOptions()));
    // Malformed syntax, an unknown property and an incomplete BETWEEN all raise FDO errors.
    foreach (var bad in new[] { "Area =", "Area ! 3", "Name = 'open", "Owner = 1", "(Id = 1", "Id = 1 Id", "Id BETWEEN 1" })
      Assert.Throws<MgFdoException>(() => Select(res, bad));
    // "==" is not an operator, so the delete fails before anything changes.
    Assert.Throws<MgFdoException>(() => Update(res, new MgDeleteFeatures("Parcels", "Id == 1")));
    // Spatial conditions are not implemented, neither in the filter text nor through
    // SetSpatialFilter.
    Assert.Throws<MgNotImplementedException>(() => Select(res, "Shape INTERSECTS Name"));
    var spatial = new MgFeatureQueryOptions();
    var f = new MgGeometryFactory();
    spatial.SetSpatialFilter("Shape", f.CreatePoint(f.CreateCoordinateXY(1, 1)), 1);
    Assert.Throws<MgNotImplementedException>(() => fs.SelectFeatures(res, "Parcels", spatial));
  }
}
