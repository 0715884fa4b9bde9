/*
 * Builds a drawing source as a folder tree on disk and checks how the drawing service maps it:
 * subfolders are sections, their files are section resources, files ending in .layer are layers,
 * and the coordinate-space file gives the coordinate space. The constructor writes the tree,
 * points MAPGUIDE_REPOSITORY at its temporary root and only then asks a site connection for the
 * service. Dispose removes the tree after each test.
 */
using System;
using System.IO;
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

// Each test makes Library://Samples/Plan.DrawingSource as a folder under a fresh MAPGUIDE_REPOSITORY.
public class DrawingTests : IDisposable {
  /// <summary>
  /// A new GUID per test instance gives every test its own folder.
  /// </summary>
  readonly string root = Path.Combine(Path.GetTempPath(), "mg-drawing-" + Guid.NewGuid().ToString("N"));
  readonly MgResourceIdentifier plan = new MgResourceIdentifier("Library://Samples/Plan.DrawingSource");
  readonly MgDrawingService service;

  public DrawingTests() {
    // The folder path follows the resource id: under the repository root come Samples and then
    // Plan.DrawingSource.
    var drawing = Path.Combine(root, "Samples", "Plan.DrawingSource");
    Write(drawing, "Roof/Walls.layer", "walls");
    Write(drawing, "Roof/plot.txt", "a < b");
    Write(drawing, "Site/Doors.layer", "doors");
    Write(drawing, "coordinate-space", "LOCAL_CS[\"Meter\"]");
    // The environment variable is process-wide, so each new test instance overwrites the root the
    // previous one set.
    Environment.SetEnvironmentVariable("MAPGUIDE_REPOSITORY", root);
    var connection = new MgSiteConnection();
    connection.Open(new MgUserInformation("Administrator", "admin"));
    service = (MgDrawingService)connection.CreateService(1);
  }

  public void Dispose() => Directory.Delete(root, true);

  static void Write(string folder, string name, string text) {
    var file = Path.Combine(folder, name);
    // Creates the section folder, such as Roof, before the file is written.
    Directory.CreateDirectory(Path.GetDirectoryName(file));
    File.WriteAllText(file, text);
  }

  /// <summary>
  /// Resource names are paths relative to the drawing, section folder first, in the order the
  /// service is expected to list them.
  /// </summary>
  const string RoofResources = "<Resource><Name>Roof/Walls.layer</Name></Resource><Resource><Name>Roof/plot.txt</Name></Resource>";

  [Fact]
  public void SectionsAreTheSubfolders() {
    // The coordinate-space file at the drawing root is not listed; only subfolders become
    // sections.
    Assert.Equal("<SectionList><Section><Name>Roof</Name></Section><Section><Name>Site</Name></Section></SectionList>",
      service.EnumerateSections(plan).ToString());
  }

  [Fact]
  public void DescribeDrawingListsSectionsAndResources() {
    Assert.Equal("<DrawingDescription><Section><Name>Roof</Name>" + RoofResources + "</Section>" +
      "<Section><Name>Site</Name><Resource><Name>Site/Doors.layer</Name></Resource></Section></DrawingDescription>",
      service.DescribeDrawing(plan).ToString());
  }

  [Fact]
  public void GetDrawingHoldsEverySectionWithContents() {
    // GetDrawing escapes file contents as XML, so "a < b" appears as "a &lt; b".
    Assert.Equal("<Drawing><Section><Name>Roof</Name>" +
      "<Resource><Name>Roof/Walls.layer</Name><Contents>walls</Contents></Resource>" +
      "<Resource><Name>Roof/plot.txt</Name><Contents>a &lt; b</Contents></Resource></Section>" +
      "<Section><Name>Site</Name><Resource><Name>Site/Doors.layer</Name><Contents>doors</Contents></Resource></Section></Drawing>",
      service.GetDrawing(plan).ToString());
  }

  [Fact]
  public void GetSectionHoldsItsResourcesWithContents() {
    Assert.Equal("<Section><Name>Site</Name><Resource><Name>Site/Doors.layer</Name><Contents>doors</Contents></Resource></Section>",
      service.GetSection(plan, "Site").ToString());
  }

  [Fact]
  public void SectionResourcesAreTheSectionsFiles() {
    Assert.Equal("<SectionResourceList>" + RoofResources + "</SectionResourceList>", service.EnumerateSectionResources(plan, "Roof").ToString());
  }

  [Fact]
  public void GetSectionResourceGivesTheFilesBytes() {
    // GetSectionResource returns the file text as written, unescaped.
    Assert.Equal("a < b", service.GetSectionResource(plan, "Roof/plot.txt").ToString());
  }

  [Fact]
  public void LayersAreTheLayerFiles() {
    var layers = service.EnumerateLayers(plan, "Roof");
    // Only .layer files are listed, with the extension removed, so plot.txt is left out and
    // Walls.layer appears as Walls.
    Assert.Equal(new[] { "Walls" }, Enumerable.Range(0, layers.GetCount()).Select(layers.GetItem));
    // GetLayer takes the layer name without its extension and returns the file's contents.
    Assert.Equal("doors", service.GetLayer(plan, "Site", "Doors").ToString());
  }

  [Fact]
  public void CoordinateSpaceIsTheDrawingsFile() {
    Assert.Equal("LOCAL_CS[\"Meter\"]", service.GetCoordinateSpace(plan));
  }

  [Fact]
  public void UnknownDrawingSourceIsNotFound() {
    Assert.Throws<MgObjectNotFoundException>(() => service.EnumerateSections(new MgResourceIdentifier("Library://Samples/None.DrawingSource")));
    Assert.Throws<MgObjectNotFoundException>(() => service.GetCoordinateSpace(new MgResourceIdentifier("Session://Samples/Plan.DrawingSource")));
    Assert.Throws<MgNullArgumentException>(() => service.GetDrawing(null));
    // The service was created while the variable was set, yet clearing it makes the next call
    // fail, so the root is read when a method is called.
    Environment.SetEnvironmentVariable("MAPGUIDE_REPOSITORY", null);
    Assert.Throws<MgObjectNotFoundException>(() => service.DescribeDrawing(plan));
  }

  [Fact]
  public void UnknownSectionIsNotFound() {
    Assert.Throws<MgDwfSectionNotFoundException>(() => service.GetSection(plan, "Cellar"));
    // An empty name and a plain file at the drawing root are both refused as sections.
    Assert.Throws<MgDwfSectionNotFoundException>(() => service.EnumerateLayers(plan, ""));
    Assert.Throws<MgDwfSectionNotFoundException>(() => service.EnumerateSectionResources(plan, "coordinate-space"));
    // The section is the part of the path before the slash; an unknown section is reported as a
    // missing section, not a missing resource.
    Assert.Throws<MgDwfSectionNotFoundException>(() => service.GetSectionResource(plan, "Cellar/plot.txt"));
  }

  [Fact]
  public void UnknownResourceOrLayerIsNotFound() {
    Assert.Throws<MgDwfSectionResourceNotFoundException>(() => service.GetSectionResource(plan, "Roof/none.txt"));
    // GetLayer only finds .layer files, so the existing plot.txt still counts as a missing
    // resource.
    Assert.Throws<MgDwfSectionResourceNotFoundException>(() => service.GetLayer(plan, "Roof", "plot"));
  }
}
