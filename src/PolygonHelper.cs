/*
 * Helpers for 2D point lists that describe polygons. IntersectPolygons turns consecutive segment
 * pairs into four-point strips, clips the outline polygon with each strip through
 * PolygonOperation, and appends each resulting piece as a list of points labeled with its strip's
 * Kind. A piece whose first three points turn counterclockwise is reversed before it is added.
 * IndexOfPoint and RotateStart let a caller find a point in a contour and make the contour start
 * there.
 */
using System.Collections.Generic;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

internal static class PolygonHelper
{
    /// <summary>
    /// Returns the index of the first point Geo.CompareTwoPoints2D matches with the given one, or
    /// -1 when none matches or the list is empty.
    /// </summary>
    public static int IndexOfPoint(List<Point> points, Point point)
    {
        int found = -1;
        int index = 0;
        foreach (Point current in points)
        {
            if (Geo.CompareTwoPoints2D(current, point))
            {
                found = index;
                break;
            }
            index++;
        }
        return found;
    }

    /// <summary>
    /// Computes the cross product (p1 - p0) x (p2 - p0) from the first three points only, so the
    /// list needs at least three points and the answer describes the turn at the second point.
    /// Example: (0,0), (1,0), (0,1) gives 1 * 1 = 1 &gt; 0, so true. Collinear or repeated points
    /// give 0 and return false.
    /// </summary>
    public static bool IsCounterClockwise(List<Point> points)
    {
        return points[1].X * points[2].Y + points[0].X * points[1].Y + points[0].Y * points[2].X - (points[0].Y * points[1].X + points[1].Y * points[2].X + points[0].X * points[2].Y) > 0.0;
    }

    public static bool IsCounterClockwise(List<PanelGeometry.LabeledPoint> points)
    {
        return points[1].X * points[2].Y + points[0].X * points[1].Y + points[0].Y * points[2].X - (points[0].Y * points[1].X + points[1].Y * points[2].X + points[0].X * points[2].Y) > 0.0;
    }

    /// <summary>
    /// Rotates the list in place so it starts at startIndex, keeping cyclic order. Example:
    /// [A,B,C,D] with startIndex 2 becomes [C,D,A,B], index 4 wrapping to 0. An out-of-range index
    /// leaves the list unchanged.
    /// </summary>
    public static void RotateStart(List<PanelGeometry.LabeledPoint> points, int startIndex)
    {
        if (points.Count <= startIndex || startIndex < 0)
        {
            return;
        }
        List<PanelGeometry.LabeledPoint> rotated = new List<PanelGeometry.LabeledPoint>(points.Count);
        for (int i = 0; i < points.Count; i++)
        {
            int index = startIndex + i;
            if (index >= points.Count)
            {
                index -= points.Count;
            }
            rotated.Add(points[index]);
        }
        // The list is refilled rather than replaced, so the caller's reference sees the new order.
        points.Clear();
        points.AddRange(rotated);
    }

    public static void RotateStart(List<Point> points, int startIndex)
    {
        if (points.Count <= startIndex || startIndex < 0)
        {
            return;
        }
        List<Point> rotated = new List<Point>(points.Count);
        for (int i = 0; i < points.Count; i++)
        {
            int index = startIndex + i;
            if (index >= points.Count)
            {
                index -= points.Count;
            }
            rotated.Add(points[index]);
        }
        points.Clear();
        points.AddRange(rotated);
    }

    /// <summary>
    /// Segments are taken two at a time, so the count must be even or segments[i + 1] is out of
    /// range on the last pair. Results are appended to result, which is not cleared.
    /// </summary>
    public static void IntersectPolygons(List<Point> outline, List<PanelGeometry.TaggedLineSegment> segments, ref List<List<PanelGeometry.LabeledPoint>> result)
    {
        PolygonOperation polygonOperation = new PolygonOperation();
        List<PanelGeometry.PanelPolygon> strips = new List<PanelGeometry.PanelPolygon>();
        for (int i = 0; i < segments.Count; i += 2)
        {
            // The strip's Kind comes from the first segment of the pair only.
            PanelGeometry.PanelPolygon panelPolygon = new PanelGeometry.PanelPolygon(segments[i].Kind);
            panelPolygon.Outline.Points.Add(segments[i].Point1);
            panelPolygon.Outline.Points.Add(segments[i].Point2);
            // Taking the second segment's points in reverse closes the outline as a quadrilateral
            // when both segments of a pair run in the same direction.
            panelPolygon.Outline.Points.Add(segments[i + 1].Point2);
            panelPolygon.Outline.Points.Add(segments[i + 1].Point1);
            strips.Add(panelPolygon);
        }
        List<List<PanelGeometry.TypedPolygonWithHoles>> piecesByStrip = new List<List<PanelGeometry.TypedPolygonWithHoles>>();
        Polygon polygon = Geo.ConvertPolygon(outline);
        foreach (PanelGeometry.PanelPolygon strip in strips)
        {
            List<PolygonOperation.PolygonWithHoles> pieces = polygonOperation.PolygonOperations(polygon, strip.Outline, PolygonOperation.PolygonOperationsEnum.INTERSECT);
            List<PanelGeometry.TypedPolygonWithHoles> typedPieces = new List<PanelGeometry.TypedPolygonWithHoles>();
            foreach (PolygonOperation.PolygonWithHoles intersection in pieces)
            {
                typedPieces.Add(new PanelGeometry.TypedPolygonWithHoles(intersection, strip.Kind));
            }
            piecesByStrip.Add(typedPieces);
        }
        foreach (List<PanelGeometry.TypedPolygonWithHoles> stripPieces in piecesByStrip)
        {
            foreach (PanelGeometry.TypedPolygonWithHoles typedPiece in stripPieces)
            {
                List<PanelGeometry.LabeledPoint> piece = new List<PanelGeometry.LabeledPoint>();
                // Only the outer contour of each piece is copied, so any holes in an intersection
                // piece are dropped.
                foreach (Point point in typedPiece.contourPolygon.Points)
                {
                    piece.Add(new PanelGeometry.LabeledPoint(point, typedPiece.Kind));
                }
                if (PolygonHelper.IsCounterClockwise(piece))
                {
                    piece.Reverse();
                }
                result.Add(piece);
            }
        }
    }
}
