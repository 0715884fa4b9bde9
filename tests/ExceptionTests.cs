/*
 * Checks how MgException messages are composed from their parts, and that an error from a
 * collection call reaches a catch block as its specific exception class.
 */
using OSGeo.MapGuide;
using Xunit;

public class ExceptionTests {
  [Fact]
  public void ACallerBuildsAnExceptionAndReadsItsMessage() {
    var what = new MgStringCollection();
    what.Add("42");
    var why = new MgStringCollection();
    why.Add("Parcels");
    var e = new MgObjectNotFoundException("Find", 12, "Finder.cs", what, "ClassNotFound", why);
    // The message reads: method, colon, message id, the reasons in parentheses, the line and file,
    // then the arguments; with null collections, as in the next line, both the reasons and the
    // arguments are left out.
    Assert.Equal("Find: ClassNotFound (Parcels) at line 12 of Finder.cs; arguments: 42", e.Message);
    Assert.Equal("Run: Failed at line 1 of a.cs", new MgNotImplementedException("Run", 1, "a.cs", null, "Failed", null).Message);
  }

  [Fact]
  public void ANativeErrorReachesTheCallerAsItsClass() {
    var c = new MgIntCollection();
    MgException caught = null;
    try {
      c.GetItem(0);
    } catch (MgException e) {
      caught = e;
    }
    var index = Assert.IsType<MgIndexOutOfRangeException>(caught);
    Assert.IsAssignableFrom<MgOutOfRangeException>(index);
    // An out-of-range index also counts as an MgOutOfRangeException; its message names the method,
    // the index and the count.
    Assert.Equal("MgIntCollection.GetItem: the index 0 is out of range for a count of 0", index.Message);
    c.Add(1);
    Assert.Equal(1, c.GetItem(0));
  }
}
