/*
 * Tests MapGuide value types without a server. The types are MgDateTime with its validation and
 * printing, typed properties and their numeric type codes, property definitions, feature insert
 * and delete commands, aggregate query options, and package status. Each test builds objects in
 * memory and checks what they report, which exceptions they raise on bad input, and values derived
 * from their fields.
 */
using System;
using System.Linq;
using OSGeo.MapGuide;
using Xunit;

public class ValuesTests {
  [Fact]
  public void DateTimeHoldsADateATimeOrBothAndPrintsThem() {
    // Three ints make a date only and four make a time only. All seven make both.
    var date = new MgDateTime(2024, 2, 29);
    var time = new MgDateTime(13, 5, 7, 250);
    var both = new MgDateTime(2024, 2, 29, 13, 5, 7, 0);
    Assert.Equal(new[] { true, false, false }, new[] { date.IsDate(), date.IsTime(), date.IsDateTime() });
    Assert.Equal(new[] { false, true, false }, new[] { time.IsDate(), time.IsTime(), time.IsDateTime() });
    Assert.Equal(new[] { false, false, true }, new[] { both.IsDate(), both.IsTime(), both.IsDateTime() });
    Assert.Equal("2024-02-29", date.ToString());
    // The fourth time argument prints as six fractional digits, so 250 becomes .000250. With a
    // fraction of 0, the date-time below prints no fraction at all.
    Assert.Equal("13:05:07.000250", time.ToString());
    Assert.Equal("2024-02-29 13:05:07", both.ToString());
    // Setting an hour on a date-only value turns it into a date-time, with minutes and seconds
    // printed as 00.
    date.Hour = 8;
    Assert.True(date.IsDateTime());
    Assert.Equal("2024-02-29 08:00:00", date.ToString());
    // The parameterless constructor takes the current local date and time.
    var now = new MgDateTime();
    Assert.True(now.IsDateTime());
    Assert.Equal(DateTime.Now.Year, now.Year);
  }

  [Fact]
  public void ImpossibleDatesAndTimesRaise() {
    var e = Assert.Throws<MgDateTimeException>(() => new MgDateTime(2023, 2, 29));
    // The message names the offending day.
    Assert.Contains("day 29", e.Message);
    // 1900 is divisible by 100 but not by 400, so it has no February 29. 2000, divisible by 400,
    // has one, as checked below.
    Assert.Throws<MgDateTimeException>(() => new MgDateTime(1900, 2, 29));
    Assert.Throws<MgDateTimeException>(() => new MgDateTime(2023, 4, 31));
    Assert.Throws<MgDateTimeException>(() => new MgDateTime(2023, 13, 1));
    Assert.Throws<MgDateTimeException>(() => new MgDateTime(24, 0, 0, 0));
    // 1000000 needs seven digits, one more than the six the fraction prints.
    Assert.Throws<MgDateTimeException>(() => new MgDateTime(2023, 1, 1, 0, 0, 0, 1000000));
    Assert.Equal(29, new MgDateTime(2000, 2, 29).Day);
    Assert.Equal(31, new MgDateTime(2023, 12, 31).Day);
  }

  [Fact]
  public void SettersChangeFieldsAndValidateChecksTheWhole() {
    var d = new MgDateTime(2023, 1, 31);
    // Setters do not validate: this leaves February 31 in place until Validate is called.
    d.Month = 2;
    Assert.Throws<MgDateTimeException>(() => d.Validate());
    d.Day = 28;
    d.Validate();
    Assert.Equal("2023-02-28", d.ToString());
  }

  [Fact]
  public void PropertiesKeepTheirValuesAndReportTheirTypeNumbers() {
    var date = new MgDateTime(2024, 1, 2);
    var c = new MgPropertyCollection();
    c.Add(new MgInt16Property("a", -3));
    c.Add(new MgInt32Property("b", 70000));
    // 1L << 40 is 1099511627776, beyond 32 bits, so the value checks that no bits are lost.
    c.Add(new MgInt64Property("c", 1L << 40));
    c.Add(new MgDoubleProperty("d", 2.5));
    c.Add(new MgStringProperty("e", "é€"));
    c.Add(new MgDateTimeProperty("f", date));
    c.Add(new MgGeometryProperty("g", new MgByteReader("POINT (1 2)", "text/plain")));
    // The asserted type codes, in order of adding, are 6, 7, 8, 5, 9, 3 and 13 for the 16, 32 and
    // 64 bit integers, double, string, date-time and geometry.
    Assert.Equal(new short[] { 6, 7, 8, 5, 9, 3, 13 }, new[] { 0, 1, 2, 3, 4, 5, 6 }.Select(i => c.GetItem(i).GetPropertyType()));
    Assert.Equal(1L << 40, ((MgInt64Property)c.GetItem(2)).GetValue());
    Assert.Equal("é€", ((MgStringProperty)c.GetItem(4)).GetValue());
    var dp = (MgDateTimeProperty)c.GetItem(5);
    Assert.Equal("2024-01-02", dp.GetValue().ToString());
    // Replacing the value with a time-only MgDateTime prints without a date.
    dp.SetValue(new MgDateTime(10, 0, 0, 0));
    Assert.Equal("10:00:00", dp.GetValue().ToString());
    var gp = (MgGeometryProperty)c.GetItem(6);
    Assert.Equal("POINT (1 2)", gp.GetValue().ToString());
    // A raster property reports type 14 even when built with a null value. Reading that value
    // raises, as the next test shows.
    Assert.Equal(14, new MgRasterProperty("r", null).GetPropertyType());
    // Seven items sit at indexes 0 to 6, so index 7 is out of range.
    Assert.Throws<MgIndexOutOfRangeException>(() => c.GetItem(7));
  }

  [Fact]
  public void ANullValueRaisesWhenRead() {
    var p = new MgGeometryProperty("g", null);
    var e = Assert.Throws<MgNullPropertyValueException>(() => p.GetValue());
    // The message names the property.
    Assert.Contains("g", e.Message);
    Assert.Throws<MgNullPropertyValueException>(() => new MgDateTimeProperty("d", new MgDateTime(1, 1, 1)) { Value = null }.GetValue());
    Assert.Throws<MgNullPropertyValueException>(() => new MgRasterProperty("r", null).GetValue());
  }

  [Fact]
  public void DefinitionsReportTheirKind() {
    // A base definition reports the type it was given, while each subclass below reports its fixed
    // code, 100 to 103.
    Assert.Equal(9, new MgPropertyDefinition("p", 9).GetPropertyType());
    var data = new MgDataPropertyDefinition("id");
    var obj = new MgObjectPropertyDefinition("o");
    Assert.Equal(new short[] { 100, 101, 102, 103 }, new MgPropertyDefinition[] { data, obj,
      new MgGeometricPropertyDefinition("g"), new MgRasterPropertyDefinition("r") }.Select(d => d.GetPropertyType()));
    data.SetDataType(7);
    obj.SetIdentityProperty(data);
    // The identity property read back is the definition set above, so the data type 7 shows
    // through.
    Assert.Equal(7, obj.GetIdentityProperty().GetDataType());
  }

  [Fact]
  public void InsertTakesOneRowOrABatch() {
    var row = new MgPropertyCollection();
    row.Add(new MgInt32Property("n", 1));
    var one = new MgInsertFeatures("Parcels", row);
    // A single row is exposed through GetPropertyValues. A batch is not, so the next insert
    // answers null.
    Assert.Equal(1, one.GetPropertyValues().GetCount());
    var batch = new MgBatchPropertyCollection();
    batch.Add(row);
    var many = new MgInsertFeatures("Parcels", batch);
    Assert.Null(many.GetPropertyValues());
    var delete = new MgDeleteFeatures("Parcels", "n = 1");
    // Both inserts report command type 0 whatever their source, and a delete reports 1.
    Assert.Equal(new[] { 0, 0, 1 }, new MgFeatureCommand[] { one, many, delete }.Select(c => c.GetCommandType()));
    // The cast picks the single-row overload, since a bare null would match both constructors.
    Assert.Throws<MgNullArgumentException>(() => new MgInsertFeatures("Parcels", (MgPropertyCollection)null));
  }

  [Fact]
  public void QueryOptionsSelectAPropertyOnce() {
    var o = new MgFeatureAggregateOptions();
    // Each add returns the index of the new entry, counting from 0.
    Assert.Equal(0, o.AddFeatureProperty("a"));
    Assert.Equal(1, o.AddFeatureProperty("b"));
    Assert.Throws<MgDuplicateObjectException>(() => o.AddFeatureProperty("a"));
    // Computed properties are numbered on their own, so the first one is 0 even though two feature
    // properties exist.
    Assert.Equal(0, o.AddComputedProperty("total", "SUM(a)"));
    Assert.Throws<MgDuplicateObjectException>(() => o.AddComputedProperty("total", "MAX(a)"));
    o.RemoveFeatureProperty("a");
    // After "a" is removed, adding it again puts it after "b", at index 1.
    Assert.Equal(1, o.AddFeatureProperty("a"));
    o.RemoveComputedProperty("total");
    Assert.Throws<MgObjectNotFoundException>(() => o.RemoveComputedProperty("total"));
    Assert.Throws<MgNullArgumentException>(() => o.SetOrderingFilter(null, 0));
  }

  [Fact]
  public void PackageStatusComputesItsMessageAndAverageTime() {
    var s = new MgPackageStatusInformation();
    // With no start or end time set, the average is 0 and does not raise.
    Assert.Equal(0, s.GetAverageOperationTime());
    s.SetPackageName("Sample.mgp");
    s.SetStatusCode("Failure");
    s.SetOperationsReceived(4);
    s.SetOperationsFailed(1);
    s.SetErrorMessage("disk full");
    s.SetStartTime(new MgDateTime(2023, 12, 31, 23, 59, 58, 0));
    s.SetEndTime(new MgDateTime(2024, 1, 1, 0, 0, 8, 0));
    // From 23:59:58 to 00:00:08 the next day is 10 seconds, across the year boundary, and 10
    // divided by the 4 operations received gives 2.5.
    Assert.Equal(2.5, s.GetAverageOperationTime());
    // The message joins the package name, status code, failed and received counts, and the error
    // message in this fixed form.
    Assert.Equal("Sample.mgp: Failure, 1 of 4 operations failed: disk full", s.GetStatusMessage());
  }
}
