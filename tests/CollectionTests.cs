/*
 * Checks the list operations of the string, int and disposable collections, the conversions
 * between the string collection and a .NET StringCollection, the XML each collection writes, and
 * the exception raised for an index outside the list. Each test builds its own collections, so no
 * state passes between tests.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

public class CollectionTests {
  [Fact]
  public void StringCollectionListMembers() {
    var c = new MgStringCollection();
    c.Add("a");
    c.Add("c");
    // Insert at 1 shifts "c" to index 2, so the SetItem below replaces "c" and the list reads a,
    // b, d.
    c.Insert(1, "b");
    c.SetItem(2, "d");
    Assert.Equal(new[] { "a", "b", "d" }, Enumerable.Range(0, c.GetCount()).Select(c.GetItem));
    Assert.Equal(1, c.IndexOf("b"));
    Assert.Equal(-1, c.IndexOf("z"));
    // Remove reports whether anything was removed: true the first time, false once "a" is gone.
    Assert.True(c.Remove("a"));
    Assert.False(c.Remove("a"));
    // With "a" gone the list is b, d, so removing index 0 drops "b" and leaves only "d".
    c.RemoveAt(0);
    Assert.True(c.Contains("d"));
    Assert.False(c.Contains("b"));
    c.Clear();
    Assert.Equal(0, c.GetCount());
  }

  [Fact]
  public void StringCollectionConvertsToAndFromStringCollection() {
    // The conversion runs both ways implicitly and keeps the item order.
    MgStringCollection c = new StringCollection { "x", "y" };
    StringCollection back = c;
    Assert.Equal(new[] { "x", "y" }, back.Cast<string>());
  }

  [Fact]
  public void IntCollectionIsAList() {
    IList<int> c = new MgIntCollection();
    c.Add(3);
    c.Add(5);
    c.Insert(0, 1);
    // After the insert the list is 1, 3, 5, so the indexer replaces the 5 at index 2 with 7.
    c[2] = 7;
    Assert.Equal(new[] { 1, 3, 7 }, c.ToArray());
    var copy = new int[4];
    // Copying from offset 1 leaves copy[0] at its default 0.
    c.CopyTo(copy, 1);
    Assert.Equal(new[] { 0, 1, 3, 7 }, copy);
    Assert.Equal(2, c.IndexOf(7));
    Assert.True(c.Remove(3));
    c.RemoveAt(0);
    Assert.Equal(new[] { 7 }, c);
  }

  [Fact]
  public void DisposableCollectionKeepsTheObjectsItWasGiven() {
    var c = new MgDisposableCollection();
    var first = new MgStringCollection();
    first.Add("kept");
    c.Add(first);
    c.Add(new MgIntCollection());
    var item = (MgStringCollection)c.GetItem(0);
    Assert.Equal("kept", item.GetItem(0));
    Assert.IsType<MgIntCollection>(c.GetItem(1));
    Assert.True(c.Contains(first));
    Assert.Equal(0, c.IndexOf(first));
    // SetItem replaces the stored object, so the original is no longer in the list and Remove
    // finds nothing.
    c.SetItem(0, new MgIntCollection());
    Assert.False(c.Remove(first));
    Assert.Throws<MgNullArgumentException>(() => c.Add(null));
  }

  [Fact]
  public void ToXmlWritesTheItems() {
    var s = new MgStringCollection();
    s.Add("a<b");
    var i = new MgIntCollection();
    i.Add(4);
    var d = new MgDisposableCollection();
    d.Add(s);
    // Element names are the collection names without the Mg prefix, and the "<" in the item is
    // escaped.
    Assert.Equal("<StringCollection><Item>a&lt;b</Item></StringCollection>", s.ToXml().ToString());
    Assert.Equal("<IntCollection><Item>4</Item></IntCollection>", ((MgCollection)i).ToXml().ToString());
    Assert.Equal("<DisposableCollection><StringCollection><Item>a&lt;b</Item></StringCollection></DisposableCollection>", d.ToXml().ToString());
    Assert.Equal("text/xml", s.ToXml().GetMimeType());
    var p = new MgPropertyCollection();
    p.Add(new MgInt32Property("ID", 7));
    p.Add(new MgStringProperty("Owner", "Ann & Bob"));
    p.Add(new MgDoubleProperty("Area", 12.5));
    p.Add(new MgDateTimeProperty("Built", new MgDateTime(2024, 2, 29)));
    // A null date writes an empty Null element in place of Value.
    p.Add(new MgDateTimeProperty("Sold", null));
    Assert.Equal("<PropertyCollection><Int32Property><Name>ID</Name><Value>7</Value></Int32Property>" +
      "<StringProperty><Name>Owner</Name><Value>Ann &amp; Bob</Value></StringProperty><DoubleProperty><Name>Area</Name><Value>12.5</Value></DoubleProperty>" +
      "<DateTimeProperty><Name>Built</Name><Value>2024-02-29</Value></DateTimeProperty><DateTimeProperty><Name>Sold</Name><Null/></DateTimeProperty></PropertyCollection>",
      p.ToXml().ToString());
  }

  [Fact]
  public void AnIndexOutOfRangeIsRefused() {
    var s = new MgStringCollection();
    s.Add("a");
    var i = new MgIntCollection();
    MgCollection d = new MgDisposableCollection();
    Assert.Throws<MgIndexOutOfRangeException>(() => s.GetItem(1));
    // Insert accepts an index equal to the count, as the final insert shows, but not one past it;
    // SetItem on an empty list is refused.
    Assert.Throws<MgIndexOutOfRangeException>(() => s.Insert(2, "b"));
    Assert.Throws<MgIndexOutOfRangeException>(() => i.SetItem(0, 1));
    Assert.Throws<MgIndexOutOfRangeException>(() => d.RemoveAt(-1));
    s.Insert(1, "b");
    Assert.Equal(2, s.GetCount());
  }
}
