/*
 * Builds geometries through one shared MgGeometryFactory and checks what they report: type codes,
 * dimensions, closure, coordinates and parts. It also covers the geometry collection's list
 * behaviour, envelope arithmetic, copying a types buffer into MgGeometryTypeInfo, and the
 * exceptions raised for null arguments, too few coordinates and out-of-range indexes. The helpers
 * turn flat x, y lists into coordinate collections and drain coordinate iterators into tuples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;
using Xunit;

public class GeometryTests {
  static readonly MgGeometryFactory F = new MgGeometryFactory();

  static MgCoordinateCollection Coords(params double[] xy) {
    var c = new MgCoordinateCollection();
    // Values are taken in x, y pairs; an odd count would index past the end.
    for (int i = 0; i < xy.Length; i += 2) c.Add(F.CreateCoordinateXY(xy[i], xy[i + 1]));
    return c;
  }

  /// <summary>
  /// Five corners going round from (a, a) and back to it, so the ring is closed.
  /// </summary>
  static MgLinearRing Square(double a, double b) => F.CreateLinearRing(Coords(a, a, b, a, b, b, a, b, a, a));

  static (double, double) XY(MgCoordinate c) => (c.GetX(), c.GetY());

  /// <summary>
  /// MoveNext has to come before each GetCurrent; reading before it or after the end raises.
  /// </summary>
  static List<(double, double)> Read(MgCoordinateIterator i) {
    var r = new List<(double, double)>();
    while (i.MoveNext()) r.Add(XY(i.GetCurrent()));
    return r;
  }

  [Fact]
  public void CoordinatesReadBackTheirOrdinatesAndDimension() {
    var xy = F.CreateCoordinateXY(1, 2);
    Assert.IsType<MgCoordinateXY>(xy);
    // Missing Z and M read as NaN; the dimension codes are 0, 1, 2 and 3 for XY, XYZ, XYM and
    // XYZM.
    Assert.Equal((0, 1.0, 2.0, double.NaN, double.NaN), (xy.GetDimension(), xy.GetX(), xy.GetY(), xy.GetZ(), xy.GetM()));
    var xyz = F.CreateCoordinateXYZ(1, 2, 3);
    Assert.Equal((1, 3.0, double.NaN), (xyz.GetDimension(), xyz.GetZ(), xyz.GetM()));
    var xym = F.CreateCoordinateXYM(1, 2, 4);
    Assert.Equal((2, double.NaN, 4.0), (xym.GetDimension(), xym.GetZ(), xym.GetM()));
    var xyzm = F.CreateCoordinateXYZM(1, 2, 3, 4);
    Assert.IsType<MgCoordinateXYZM>(xyzm);
    Assert.Equal((3, 1.0, 2.0, 3.0, 4.0), (xyzm.GetDimension(), xyzm.GetX(), xyzm.GetY(), xyzm.GetZ(), xyzm.GetM()));
  }

  [Fact]
  public void LineStringKnowsItsEnds() {
    MgCurve line = F.CreateLineString(Coords(0, 0, 1, 1, 2, 0));
    // A line has dimension 1 and is not closed because (0, 0) and (2, 0) differ.
    Assert.Equal((2, 1, false, false), (line.GetGeometryType(), line.GetDimension(), line.IsClosed(), line.IsEmpty()));
    Assert.Equal((0.0, 0.0), XY(line.GetStartCoordinate()));
    Assert.Equal((2.0, 0.0), XY(line.GetEndCoordinate()));
  }

  [Fact]
  public void LinearRingIsClosedAndIteratesItsCoordinates() {
    var ring = Square(0, 10);
    Assert.Equal((1, 1, true), (ring.GetComponentType(), ring.GetDimension(), ring.IsClosed()));
    Assert.Equal(new[] { (0.0, 0.0), (10.0, 0.0), (10.0, 10.0), (0.0, 10.0), (0.0, 0.0) }, Read(ring.GetCoordinates()));
    // For the square from 0 to 10 the point in the ring is its centre, (5, 5).
    Assert.Equal((5.0, 5.0), XY(ring.GetPointInRing().GetCoordinate()));
  }

  [Fact]
  public void PolygonWithInteriorRingFindsAPointOutsideTheHole() {
    var holes = new MgLinearRingCollection();
    holes.Add(Square(2, 8));
    var polygon = F.CreatePolygon(Square(0, 10), holes);
    Assert.Equal((3, 2, true), (polygon.GetGeometryType(), polygon.GetDimension(), polygon.IsClosed()));
    // Five coordinates from the outer ring and five from the hole make 10.
    Assert.Equal(10, Read(polygon.GetCoordinates()).Count);
    // The point in the region avoids the hole from 2 to 8: (5, 1) lies between the outer edge at y
    // = 0 and the hole's edge at y = 2.
    Assert.Equal((5.0, 1.0), XY(polygon.GetPointInRegion().GetCoordinate()));
  }

  [Fact]
  public void PointsAndAggregatesHoldTheirParts() {
    var point = F.CreatePoint(F.CreateCoordinateXY(3, 4));
    Assert.Equal((1, 0, false), (point.GetGeometryType(), point.GetDimension(), point.IsClosed()));
    Assert.Equal(new[] { (3.0, 4.0) }, Read(point.GetCoordinates()));
    var points = new MgPointCollection();
    points.Add(point);
    points.Add(F.CreatePoint(F.CreateCoordinateXY(5, 6)));
    var multiPoint = F.CreateMultiPoint(points);
    // Two points with dimension 0.
    Assert.Equal((4, 2, 0), (multiPoint.GetGeometryType(), multiPoint.GetCount(), multiPoint.GetDimension()));
    Assert.Equal((5.0, 6.0), XY(multiPoint.GetPoint(1).GetCoordinate()));
    var lines = new MgLineStringCollection();
    lines.Add(F.CreateLineString(Coords(0, 0, 1, 1)));
    var multiLine = F.CreateMultiLineString(lines);
    Assert.Equal((5, 1, false), (multiLine.GetGeometryType(), multiLine.GetDimension(), multiLine.IsClosed()));
    Assert.Equal((1.0, 1.0), XY(multiLine.GetLineString(0).GetEndCoordinate()));
    var polygons = new MgPolygonCollection();
    polygons.Add(F.CreatePolygon(Square(0, 1), null));
    polygons.Add(F.CreatePolygon(Square(2, 3), null));
    var multiPolygon = F.CreateMultiPolygon(polygons);
    Assert.Equal((6, 2, true), (multiPolygon.GetGeometryType(), multiPolygon.GetDimension(), multiPolygon.IsClosed()));
    // Square(0, 1) fills indexes 0 to 4, so index 5 is the first corner of Square(2, 3), (2, 2).
    Assert.Equal((2.0, 2.0), Read(multiPolygon.GetCoordinates())[5]);
    var geometries = new MgGeometryCollection();
    geometries.Add(point);
    geometries.Add(multiPolygon);
    var multi = F.CreateMultiGeometry(geometries);
    // The aggregate reports dimension 2, that of the multipolygon, not the point's 0.
    Assert.Equal((7, 2, 2), (multi.GetGeometryType(), multi.GetCount(), multi.GetDimension()));
    Assert.IsType<MgMultiPolygon>(multi.GetGeometry(1));
    var empty = F.CreateMultiGeometry(new MgGeometryCollection());
    Assert.Equal((true, false), (empty.IsEmpty(), empty.IsClosed()));
  }

  [Fact]
  public void CurvesAreBuiltFromSegments() {
    // The ring below lists (0, 0), (1, 1), (2, 0), so the arc runs from the first argument through
    // the third to the second.
    var arc = F.CreateArcSegment(F.CreateCoordinateXY(0, 0), F.CreateCoordinateXY(2, 0), F.CreateCoordinateXY(1, 1));
    var segments = new MgCurveSegmentCollection { arc, F.CreateLinearSegment(Coords(2, 0, 2, -2)) };
    var curve = F.CreateCurveString(segments);
    Assert.Equal((10, 2, 1, false), (curve.GetGeometryType(), curve.GetCount(), curve.GetDimension(), curve.IsClosed()));
    Assert.Equal((4, 3), (curve.GetSegment(0).GetComponentType(), curve.GetSegment(1).GetComponentType()));
    // The curve starts at the arc's start and ends at the linear segment's last point, (2, -2).
    Assert.Equal(((0.0, 0.0), (2.0, -2.0)), (XY(curve.GetStartCoordinate()), XY(curve.GetEndCoordinate())));
    // Replacing the second segment with one back to (0, 0) makes the same segments closed, as a
    // ring needs.
    segments[1] = F.CreateLinearSegment(Coords(2, 0, 0, 0));
    var ring = F.CreateCurveRing(segments);
    Assert.Equal((2, 2, true), (ring.GetComponentType(), ring.GetCount(), ring.IsClosed()));
    // The point shared by consecutive segments is listed once: the arc gives three points and the
    // line only adds (0, 0).
    Assert.Equal(new[] { (0.0, 0.0), (1.0, 1.0), (2.0, 0.0), (0.0, 0.0) }, Read(ring.GetCoordinates()));
    // The same ring serves as both the exterior and the single interior ring.
    var polygon = F.CreateCurvePolygon(ring, new MgCurveRingCollection { ring });
    Assert.Equal((11, 2, 1), (polygon.GetGeometryType(), polygon.GetDimension(), polygon.GetInteriorRingCount()));
    Assert.Equal(2, polygon.GetExteriorRing().GetCount());
    Assert.True(polygon.GetInteriorRing(0).IsClosed());
    var curves = F.CreateMultiCurveString(new MgCurveStringCollection { curve, curve });
    Assert.Equal((12, 2), (curves.GetGeometryType(), curves.GetCount()));
    Assert.Equal(2, curves.GetCurveString(1).GetCount());
    var polygons = F.CreateMultiCurvePolygon(new MgCurvePolygonCollection { polygon });
    Assert.Equal((13, 1, 2), (polygons.GetGeometryType(), polygons.GetCount(), polygons.GetDimension()));
    Assert.Equal(1, polygons.GetCurvePolygon(0).GetInteriorRingCount());
  }

  [Fact]
  public void CopyOutlivesTheOriginal() {
    var line = F.CreateLineString(Coords(0, 0, 1, 1));
    // The copy is a separate object and still works after the original is disposed.
    var copy = (MgLineString)line.Copy();
    Assert.NotSame(line, copy);
    line.Dispose();
    Assert.Equal((1.0, 1.0), XY(copy.GetEndCoordinate()));
  }

  [Fact]
  public void GeometryCollectionIsAListThatEnumerates() {
    MgGeometry a = F.CreatePoint(F.CreateCoordinateXY(1, 1)), b = F.CreatePoint(F.CreateCoordinateXY(2, 2)), c = F.CreatePoint(F.CreateCoordinateXY(3, 3));
    var list = new MgGeometryCollection { a, c };
    list.Insert(1, b);
    // The list is a, b, c after the insert. Removing a leaves b, c; SetItem(0, c) makes it c, c;
    // RemoveAt(1) leaves c, which gives count 1, index 0 and no b.
    Assert.Equal((1, true), (list.IndexOf(b), list.Contains(c)));
    Assert.Equal(new[] { 1.0, 2.0, 3.0 }, list.Select(g => ((MgPoint)g).GetCoordinate().GetX()));
    Assert.True(list.Remove(a));
    list.SetItem(0, c);
    list.RemoveAt(1);
    Assert.Equal((1, 0, false), (list.GetCount(), list.IndexOf(c), list.Contains(b)));
    list.Clear();
    Assert.Empty(list);
  }

  [Fact]
  public void EnvelopeDoesItsArithmetic() {
    // Corners may be given in any order: this envelope has lower-left (0, 1, 0) and upper-right
    // (4, 3, 5).
    var e = new MgEnvelope(F.CreateCoordinateXYZ(4, 1, 0), F.CreateCoordinateXYZ(0, 3, 5));
    Assert.Equal((4.0, 2.0, 5.0), (e.GetWidth(), e.GetHeight(), e.GetDepth()));
    Assert.Equal((0.0, 1.0, 0.0), (e.GetLowerLeftCoordinate().GetX(), e.GetLowerLeftCoordinate().GetY(), e.GetLowerLeftCoordinate().GetZ()));
    Assert.Equal((4.0, 3.0, 5.0), (e.GetUpperRightCoordinate().GetX(), e.GetUpperRightCoordinate().GetY(), e.GetUpperRightCoordinate().GetZ()));
    // An XY coordinate on the edge x = 4 is inside, while Z = 6 lies outside the depth 0 to 5.
    Assert.Equal((true, false, false), (e.Contains(F.CreateCoordinateXY(4, 2)), e.Contains(F.CreateCoordinateXYZ(1, 2, 6)), e.Contains(F.CreateCoordinateXY(5, 2))));
    Assert.Equal((true, false), (e.Contains(new MgEnvelope(1, 1, 2, 2)), e.Contains(new MgEnvelope(3, 2, 9, 9))));
    // Corners are normalized here too, so (9, 9, 3, 2) overlaps, but (5, 5) to (6, 6) lies beyond
    // x = 4.
    Assert.Equal((true, false), (e.Intersects(new MgEnvelope(9, 9, 3, 2)), e.Intersects(new MgEnvelope(5, 5, 6, 6))));
    e.ExpandToInclude(F.CreateCoordinateXY(-1, 2));
    e.ExpandToInclude(new MgEnvelope(new MgEnvelope(F.CreateCoordinateXY(10, 10))));
    // Including (-1, 2) makes x run from -1 to 4; including (10, 10) stretches it to -1 to 10 and
    // y to 1 to 10, a width of 11 and a height of 9.
    Assert.Equal((11.0, 9.0), (e.GetWidth(), e.GetHeight()));
    e.MakeNull();
    // A null envelope has zero width and no corners, and it does not contain itself.
    Assert.Equal((true, 0.0, true, false), (e.IsNull(), e.GetWidth(), e.GetLowerLeftCoordinate() == null, e.Contains(e)));
    var grown = new MgEnvelope();
    grown.ExpandToInclude(F.CreateCoordinateXY(1, 1));
    // Growing a null envelope by one point makes it non-null with zero size.
    Assert.Equal((false, 0.0, 0.0), (grown.IsNull(), grown.GetWidth(), grown.GetDepth()));
  }

  [Fact]
  public void GeometryTypeInfoTakesItsTypesFromABuffer() {
    var types = new[] { 1, 3, 13 };
    var pin = GCHandle.Alloc(types, GCHandleType.Pinned);
    var info = new MgGeometryTypeInfo();
    // The types are copied from the pinned buffer: after unpinning and overwriting types[1], the
    // info still reports 3.
    info.SetTypes(new SWIGTYPE_p_int(pin.AddrOfPinnedObject(), false), 3);
    pin.Free();
    types[1] = 0;
    Assert.Equal((3, 3, 13), (info.GetCount(), info.GetType(1), info.GetType(2)));
  }

  [Fact]
  public void MissingArgumentsRaiseNullArgument() {
    Assert.Throws<MgNullArgumentException>(() => F.CreatePoint(null));
    Assert.Throws<MgNullArgumentException>(() => F.CreateLineString(null));
    Assert.Throws<MgNullArgumentException>(() => F.CreateArcSegment(F.CreateCoordinateXY(0, 0), F.CreateCoordinateXY(1, 0), null));
    Assert.Throws<MgNullArgumentException>(() => F.CreatePolygon(null, new MgLinearRingCollection()));
    Assert.Throws<MgNullArgumentException>(() => new MgCoordinateCollection().Add(null));
    Assert.Throws<MgNullArgumentException>(() => new MgEnvelope((MgCoordinate)null));
    Assert.Throws<MgNullArgumentException>(() => new MgEnvelope().Intersects(null));
    Assert.Throws<MgNullArgumentException>(() => new MgGeometryTypeInfo().SetTypes(null, 1));
  }

  [Fact]
  public void TooFewCoordinatesRaiseInvalidArgument() {
    // The message states the minimum of 2; a ring of three points whose ends meet is refused, as
    // is a curve with no segments.
    var e = Assert.Throws<MgInvalidArgumentException>(() => F.CreateLineString(Coords(0, 0)));
    Assert.Contains("at least 2", e.Message);
    Assert.Throws<MgInvalidArgumentException>(() => F.CreateLinearRing(Coords(0, 0, 1, 0, 0, 0)));
    Assert.Throws<MgInvalidArgumentException>(() => F.CreateCurveString(new MgCurveSegmentCollection()));
  }

  [Fact]
  public void IndexesOutOfRangeRaise() {
    // A curve ring made of one closed linear segment, with no interior rings.
    var polygon = F.CreateCurvePolygon(F.CreateCurveRing(new MgCurveSegmentCollection { F.CreateLinearSegment(Coords(0, 0, 1, 0, 0, 0)) }), null);
    Assert.Throws<MgIndexOutOfRangeException>(() => polygon.GetInteriorRing(0));
    Assert.Throws<MgIndexOutOfRangeException>(() => polygon.GetExteriorRing().GetSegment(1));
    Assert.Throws<MgIndexOutOfRangeException>(() => new MgGeometryTypeInfo().GetType(0));
    var i = F.CreatePoint(F.CreateCoordinateXY(0, 0)).GetCoordinates();
    Assert.Throws<MgIndexOutOfRangeException>(() => i.GetCurrent());
    Assert.True(i.MoveNext());
    Assert.False(i.MoveNext());
    Assert.Throws<MgIndexOutOfRangeException>(() => i.GetCurrent());
  }

  [Fact]
  public void TransformNeedsATransformAndIsNotImplemented() {
    var point = F.CreatePoint(F.CreateCoordinateXY(0, 0));
    Assert.Throws<MgNullArgumentException>(() => point.Transform(null));
    // Transform on a point checks for null first; envelope transforms are not implemented.
    Assert.Throws<MgNotImplementedException>(() => new MgEnvelope().Transform(new MgTransform(new IntPtr(1), false)));
  }
}
