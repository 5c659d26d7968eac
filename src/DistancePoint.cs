/*
 * A point that stores its 3D distance to a reference point given at construction, so lists of
 * these points sort nearest first.
 */
using System;
using Tekla.Structures.Geometry3d;
using cs_net_lib;

internal class DistancePoint : Point, IComparable<DistancePoint>
{
    // Dist
    public double Distance
    {
        get => distance;
        protected set => distance = value;
    }

    private double distance;

    public DistancePoint(Point point, Point close) : base(point)
    {
        Distance = Geo.GetDistanceBeetveenTwoPoints3D(point, close);
    }

    public int CompareTo(DistancePoint other)
    {
        return Distance.CompareTo(other.Distance);
    }
}
