/*
 * A line segment between two entries of a labeled point list that keeps both list indices, its
 * midpoint, and a visited flag callers can set while walking edges.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using cs_net_lib;

internal class PlateEdgeSegment : LineSegment
{
    // Middle point
    public Point CenterPoint
    {
        get => centerPoint;
        set => centerPoint = value;
    }

    // Node start ID
    public int FirstIndex
    {
        get => firstIndex;
        protected set => firstIndex = value;
    }

    // Node end ID
    public int SecondIndex
    {
        get => secondIndex;
        protected set => secondIndex = value;
    }

    // Visited
    public bool IsMarked
    {
        get => isMarked;
        set => isMarked = value;
    }

    private Point centerPoint;
    private int firstIndex;
    private int secondIndex;
    private bool isMarked;

    /// <summary>
    /// a and b must be valid indices into points. CenterPoint is computed once here, so later
    /// changes to Point1 or Point2 do not update it.
    /// </summary>
    public PlateEdgeSegment(List<PanelGeometry.LabeledPoint> points, int a, int b)
    {
        // Set points
        Point1 = points[a];
        Point2 = points[b];

        // Not visited
        IsMarked = false;

        // Set values
        FirstIndex = a;
        SecondIndex = b;
        CenterPoint = Geo.GetCenterPoint3D(Point1, Point2);
    }
}
