using OSGeo.MapGuide;
using Xunit;

public class CollectionTests {
  [Fact]
  public void StringCollectionKeepsWhatWasAdded() {
    var c = new MgStringCollection();
    c.Add("a");
    c.Add("b");
    Assert.Equal(2, c.GetCount());
    Assert.Equal("b", c.GetItem(1));
  }

  [Fact]
  public void IndexOutOfRangeReachesTheCaller() {
    var c = new MgStringCollection();
    var e = Assert.Throws<MgIndexOutOfRangeException>(() => c.GetItem(3));
    Assert.Contains("GetItem", e.Message);
    c.Add("x");
    Assert.Equal("x", c.GetItem(0));
  }
}
