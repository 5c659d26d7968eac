using System;
using System.Collections.Generic;
using System.Linq;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;
using LabeledPoint = PanelGeometry.LabeledPoint;
using PartKind = PanelGeometry.PartKind;

/// <summary>The geometry that the layout rests on: PolygonHelper, SetPlane and PolygonOperation.</summary>
public class GeometryTests
{
    private static List<Point> Points(params double[] xy) =>
        Enumerable.Range(0, xy.Length / 2).Select(i => new Point(xy[2 * i], xy[2 * i + 1], 0)).ToList();

    private static string Text(IEnumerable<Point> points) => string.Join(" ", points.Select(p => Math.Round(p.X) + "," + Math.Round(p.Y)));

    [Fact]
    public void PolygonHelperFindsRotatesAndTellsTheWinding()
    {
        List<Point> square = Points(0, 0, 10, 0, 10, 10, 0, 10);
        Assert.Equal(2, PolygonHelper.IndexOfPoint(square, new Point(10, 10, 7)));
        Assert.Equal(-1, PolygonHelper.IndexOfPoint(square, new Point(5, 5, 0)));

        PolygonHelper.RotateStart(square, 2);
        Assert.Equal("10,10 0,10 0,0 10,0", Text(square));
        PolygonHelper.RotateStart(square, 4);
        Assert.Equal("10,10 0,10 0,0 10,0", Text(square));
        List<LabeledPoint> labeled = Points(0, 0, 1, 0, 2, 0).Select(p => new LabeledPoint(p, PartKind.Filler)).ToList();
        PolygonHelper.RotateStart(labeled, 1);
        Assert.Equal("1,0 2,0 0,0", Text(labeled));
        PolygonHelper.RotateStart(labeled, -1);
        Assert.Equal("1,0 2,0 0,0", Text(labeled));

        Assert.True(PolygonHelper.IsCounterClockwise(Points(0, 0, 1, 0, 0, 1)));
        Assert.False(PolygonHelper.IsCounterClockwise(Points(0, 0, 0, 1, 1, 0)));
        Assert.False(PolygonHelper.IsCounterClockwise(Points(0, 0, 1, 0, 2, 0)));
    }

    [Fact]
    public void IntersectPolygonsCutsTheOutlineIntoStripsBetweenSegmentPairs()
    {
        List<Point> outline = Points(0, 0, 10, 0, 10, 4, 0, 4);
        Func<double, PartKind, PanelGeometry.TaggedLineSegment> line = (x, kind) =>
            new PanelGeometry.TaggedLineSegment(new LabeledPoint(x, -1, 0, kind), new LabeledPoint(x, 5, 0, PartKind.Filler));
        var segments = new List<PanelGeometry.TaggedLineSegment> { line(2, PartKind.StartElement), line(5, PartKind.Filler), line(5, PartKind.EndElement), line(12, PartKind.Filler) };
        List<List<LabeledPoint>> result = new List<List<LabeledPoint>> { new List<LabeledPoint>() };
        PolygonHelper.IntersectPolygons(outline, segments, ref result);
        Assert.Equal(3, result.Count);
        Assert.Equal(new[] { "2..5 StartElement", "5..10 EndElement" }, result.Skip(1).Select(r => TestModel.Range(r) + " " + r.Select(p => p.Kind).Distinct().Single()));
        Assert.All(result.Skip(1), r => Assert.False(PolygonHelper.IsCounterClockwise(r)));

        segments.RemoveAt(3);
        Assert.Throws<ArgumentOutOfRangeException>(() => PolygonHelper.IntersectPolygons(outline, segments, ref result));
    }

    [Fact]
    public void SetPlaneMovesItsPointsInAndOutOfNestedWorkPlanes()
    {
        TestModel.Clear();
        Model model = TestModel.Model;
        Point point = new Point(10, 5, 0);
        SetPlane outer = new SetPlane(model), inner = new SetPlane(model);
        outer.AddPoints(new[] { point });
        inner.AddList(new List<Point> { point, point });
        outer.Begin(new Point(10, 0, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0));
        Assert.Equal("5,0", Text(new[] { point }));
        inner.Begin(new Point(5, 0, 0), new Vector(1, 0, 0), new Vector(0, 0, 1));
        Assert.Equal("0,0", Text(new[] { point }));
        Assert.Equal("10,5", Text(new[] { model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal.Transform(new Point()) }));
        inner.End();
        Assert.Equal("5,0", Text(new[] { point }));
        outer.End();
        outer.End();
        Assert.Equal("10,5", Text(new[] { point }));
        Assert.Equal("1,2", Text(new[] { model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToLocal.Transform(new Point(1, 2, 3)) }));
    }

    [Fact]
    public void PolygonOperationIntersectsSplitsAndComparesPolygons()
    {
        PolygonOperation operation = new PolygonOperation();
        Polygon uShape = Geo.ConvertPolygon(Points(0, 0, 3, 0, 3, 3, 2, 3, 2, 1, 1, 1, 1, 3, 0, 3));
        Polygon bar = Geo.ConvertPolygon(Points(-1, 2, 4, 2, 4, 4, -1, 4));
        List<PolygonOperation.PolygonWithHoles> pieces = operation.PolygonOperations(uShape, bar, PolygonOperation.PolygonOperationsEnum.INTERSECT);
        Assert.Equal(new[] { "0..1", "2..3" }, pieces.Select(p => TestModel.Range(p.contourPolygon.Points.Cast<Point>())).OrderBy(r => r));
        Assert.All(pieces, p => Assert.Empty(p.innerPolygons));

        List<List<Point>> halves = PolygonOperation.SplitPolygonByLineSegment(Points(0, 0, 4, 0, 4, 4, 0, 4), new Point(0, 0, 0), new Point(4, 4, 0));
        Assert.Equal(2, halves.Count);
        Assert.All(halves, half => Assert.Equal(3, half.Count));
        Assert.Equal(new[] { false, true }, halves.Select(h => h.Average(p => p.X) > h.Average(p => p.Y)).OrderBy(b => b));

        Assert.True(PolygonOperation.GetPolygonOrientation(Points(0, 0, 4, 0, 4, 4)));
        Assert.False(PolygonOperation.GetPolygonOrientation(Points(0, 0, 4, 4, 4, 0)));
        Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.Equal, operation.CsCmpTwoPolygons(Points(0, 0, 4, 0, 4, 4), Points(4, 4, 0, 0, 4, 0)));
        Assert.Equal(PolygonOperation.ComparePolygonTypeEnum.NotEqual, operation.CsCmpTwoPolygons(Points(0, 0, 4, 0, 4, 4), Points(0, 0, 4, 0, 4, 5)));
    }
}
