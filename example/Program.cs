// Shows the library in use: opens a site connection, stores a few features and selects them back with a
// filter, then builds a polygon.
using System;
using OSGeo.MapGuide;

/// <summary>
/// Runs every step once, top to bottom, on one connection and one service. The feature source is
/// created before UpdateFeatures and SelectFeatures use the same identifier, and the reader is
/// closed only after its loop ends. The geometry part uses no connection.
/// </summary>
class Program {
  static void Main() {
    var connection = new MgSiteConnection();
    connection.Open(new MgUserInformation("Administrator", "admin"));
    // The returned service is cast to MgFeatureService, so a service of any other class would make
    // this cast throw InvalidCastException.
    var features = (MgFeatureService)connection.CreateService(2);

    var source = new MgResourceIdentifier("Library://Example/Parcels.FeatureSource");
    features.CreateFeatureSource(source, new MgCreateSdfParams("Default", "LOCAL_CS[\"Non-Earth (Meter)\"]", null));
    var rows = new MgBatchPropertyCollection();
    string[] owners = { "Ann", "Bob", "Cy" };
    double[] areas = { 120.5, 80, 300.25 };
    for (int i = 0; i < owners.Length; i++) {
      var row = new MgPropertyCollection();
      // IDs are i + 1, so the three rows get 1, 2 and 3.
      row.Add(new MgInt32Property("ID", i + 1));
      row.Add(new MgStringProperty("Owner", owners[i]));
      row.Add(new MgDoubleProperty("Area", areas[i]));
      rows.Add(row);
    }
    var commands = new MgFeatureCommandCollection();
    commands.Add(new MgInsertFeatures("Parcels", rows));
    var inserted = (MgInt32Property)features.UpdateFeatures(source, commands, false).GetItem(0);
    Console.WriteLine($"Inserted {inserted.GetValue()} parcels; those over 100 m2:");

    var query = new MgFeatureQueryOptions();
    // Of the areas 120.5, 80 and 300.25, only the first and last exceed 100, so rows 1 and 3 are
    // the ones that match.
    query.SetFilter("Area > 100");
    var reader = features.SelectFeatures(source, "Parcels", query);
    while (reader.ReadNext())
      Console.WriteLine($"  {reader.GetInt32("ID")} {reader.GetString("Owner")} {reader.GetDouble("Area")}");
    reader.Close();

    var factory = new MgGeometryFactory();
    var coordinates = new MgCoordinateCollection();
    // The fifth pair repeats the first, which closes the ring round a 4 by 3 rectangle.
    foreach (var (x, y) in new[] { (0.0, 0.0), (4.0, 0.0), (4.0, 3.0), (0.0, 3.0), (0.0, 0.0) })
      coordinates.Add(factory.CreateCoordinateXY(x, y));
    var polygon = factory.CreatePolygon(factory.CreateLinearRing(coordinates), null);
    Console.WriteLine($"Polygon: geometry type {polygon.GetGeometryType()}, closed {polygon.IsClosed()}, coordinates:");
    var iterator = polygon.GetCoordinates();
    while (iterator.MoveNext()) {
      var c = iterator.GetCurrent();
      Console.WriteLine($"  ({c.GetX()}, {c.GetY()})");
    }
  }
}
