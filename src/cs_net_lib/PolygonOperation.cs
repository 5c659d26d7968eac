using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    /// <summary>Polygon clipping in the XY plane; the clipping itself is done by Clipper2.</summary>
    public class PolygonOperation
    {
        private const int Precision = 3;

        public enum PolygonOperationsEnum
        {
            INTERSECT
        }

        public enum ComparePolygonTypeEnum
        {
            Equal,
            NotEqual
        }

        public class PolygonWithHoles
        {
            public Polygon contourPolygon;
            public List<Polygon> innerPolygons;
        }

        /// <summary>Each piece of the intersection of the two polygons, with its holes. The points take the Z of a's first point.</summary>
        public List<PolygonWithHoles> PolygonOperations(Polygon a, Polygon b, PolygonOperationsEnum operation)
        {
            List<Point> first = a.Points.Cast<Point>().ToList();
            double z = first.Count > 0 ? first[0].Z : 0;
            ClipperD clipper = new ClipperD(Precision);
            clipper.AddSubject(ToPath(first));
            clipper.AddClip(ToPath(b.Points.Cast<Point>()));
            PolyTreeD tree = new PolyTreeD();
            clipper.Execute(ClipType.Intersection, FillRule.NonZero, tree);
            List<PolygonWithHoles> result = new List<PolygonWithHoles>();
            Collect(tree, z, result);
            return result;
        }

        private static void Collect(PolyPathD parent, double z, List<PolygonWithHoles> result)
        {
            foreach (PolyPathD outer in parent)
            {
                PolygonWithHoles piece = new PolygonWithHoles { contourPolygon = ToPolygon(outer.Polygon, z), innerPolygons = new List<Polygon>() };
                result.Add(piece);
                foreach (PolyPathD hole in outer)
                {
                    piece.innerPolygons.Add(ToPolygon(hole.Polygon, z));
                    Collect(hole, z, result);
                }
            }
        }

        private static PathD ToPath(IEnumerable<Point> points) => new PathD(points.Select(p => new PointD(p.X, p.Y)));

        private static Polygon ToPolygon(PathD path, double z) => Geo.ConvertPolygon(path.Select(p => new Point(p.x, p.y, z)).ToList());

        /// <summary>True when the polygon runs counter-clockwise in the XY plane.</summary>
        public static bool GetPolygonOrientation(List<Point> points)
        {
            double area = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Point a = points[i], b = points[(i + 1) % points.Count];
                area += a.X * b.Y - b.X * a.Y;
            }
            return area > 0;
        }

        /// <summary>Equal when both polygons hold the same points in 2D, in any order.</summary>
        public ComparePolygonTypeEnum CsCmpTwoPolygons(List<Point> a, List<Point> b)
        {
            bool same = a.Count == b.Count
                && a.All(p => b.Any(q => Geo.CompareTwoPoints2D(p, q)))
                && b.All(q => a.Any(p => Geo.CompareTwoPoints2D(p, q)));
            return same ? ComparePolygonTypeEnum.Equal : ComparePolygonTypeEnum.NotEqual;
        }

        /// <summary>The pieces of the polygon on both sides of the line through the two points, in the XY plane.</summary>
        public static List<List<Point>> SplitPolygonByLineSegment(List<Point> polygon, Point point1, Point point2)
        {
            double dx = point2.X - point1.X, dy = point2.Y - point1.Y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            dx /= length;
            dy /= length;
            double reach = 1.0;
            foreach (Point point in polygon)
                reach += Math.Abs(point.X - point1.X) + Math.Abs(point.Y - point1.Y);
            Polygon subject = Geo.ConvertPolygon(polygon);
            List<List<Point>> result = new List<List<Point>>();
            foreach (int side in new[] { 1, -1 })
            {
                // A half plane on one side of the line, large enough to hold the whole polygon.
                double nx = -dy * side * reach, ny = dx * side * reach;
                Polygon halfPlane = Geo.ConvertPolygon(new List<Point>
                {
                    new Point(point1.X - dx * reach, point1.Y - dy * reach),
                    new Point(point1.X + dx * reach, point1.Y + dy * reach),
                    new Point(point1.X + dx * reach + nx, point1.Y + dy * reach + ny),
                    new Point(point1.X - dx * reach + nx, point1.Y - dy * reach + ny),
                });
                foreach (PolygonWithHoles piece in new PolygonOperation().PolygonOperations(subject, halfPlane, PolygonOperationsEnum.INTERSECT))
                    result.Add(piece.contourPolygon.Points.Cast<Point>().ToList());
            }
            return result;
        }
    }
}
