using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Geo
    {
        public static double GetDistanceBeetveenTwoPoints3D(Point a, Point b) =>
            Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y) + (a.Z - b.Z) * (a.Z - b.Z));

        public static Point GetCenterPoint3D(Point a, Point b) => new Point((a.X + b.X) / 2.0, (a.Y + b.Y) / 2.0, (a.Z + b.Z) / 2.0);

        public static bool CompareTwoPoints2D(Point a, Point b) => !Compare.NE(a.X, b.X) && !Compare.NE(a.Y, b.Y);

        public static Polygon ConvertPolygon(List<Point> points)
        {
            Polygon polygon = new Polygon();
            foreach (Point point in points)
                polygon.Points.Add(new Point(point));
            return polygon;
        }

        /// <summary>The vector from b to a.</summary>
        public static Vector GetVectorLineSegment(Point a, Point b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        /// <summary>Sorts the points in place by their 2D distance from the given point, nearest first; equal distances keep their order.</summary>
        public static void SortPoints2D(List<Point> points, Point from)
        {
            List<Point> sorted = points.OrderBy(p => (p.X - from.X) * (p.X - from.X) + (p.Y - from.Y) * (p.Y - from.Y)).ToList();
            points.Clear();
            points.AddRange(sorted);
        }

        /// <summary>True when the point lies on the segment from a to b in 2D, ends included.</summary>
        public static bool IsPointInLineSegment2D(Point a, Point b, Point point)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double length2 = dx * dx + dy * dy;
            double t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / length2));
            Point nearest = new Point(a.X + t * dx, a.Y + t * dy);
            return CompareTwoPoints2D(nearest, point);
        }
    }
}
