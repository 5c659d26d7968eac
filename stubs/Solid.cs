// Host stand-in: the solid of a part, in the work plane it was asked in. Its faces, their bounds
// and their cut by a plane are worked out for real from the part's outline.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Solid
    {
        public enum SolidCreationTypeEnum { RAW, FITTED, PLANECUTTED, NORMAL }

        private const double Tolerance = 1e-6;
        private readonly List<List<Point>> faces;

        internal Solid(List<List<Point>> faces)
        {
            this.faces = faces;
            List<Point> all = faces.SelectMany(face => face).ToList();
            MinimumPoint = new Point(all.Min(p => p.X), all.Min(p => p.Y), all.Min(p => p.Z));
            MaximumPoint = new Point(all.Max(p => p.X), all.Max(p => p.Y), all.Max(p => p.Z));
        }

        public Point MinimumPoint { get; }
        public Point MaximumPoint { get; }

        public IEnumerator GetFaceEnumerator() => faces.Select(face => new Face(face)).GetEnumerator();

        /// <summary>The polygons where the plane through the three points cuts the solid, each an ArrayList of points, the largest first.</summary>
        public IEnumerator IntersectAllFaces(Point point1, Point point2, Point point3)
        {
            Vector normal = Difference(point2, point1).Cross(Difference(point3, point1)).GetNormal();
            Func<Point, double> side = p => Difference(p, point1).Dot(normal);
            List<Point[]> segments = new List<Point[]>();
            foreach (List<Point> face in faces)
            {
                List<Point> crossings = new List<Point>();
                for (int i = 0; i < face.Count; i++)
                {
                    Point a = face[i], b = face[(i + 1) % face.Count];
                    double da = side(a), db = side(b);
                    if ((da < 0) != (db < 0))
                    {
                        double t = da / (da - db);
                        crossings.Add(new Point(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t));
                    }
                }
                if (crossings.Count < 2)
                    continue;
                Point first = crossings[0];
                Vector along = Difference(crossings.Last(), first);
                crossings = crossings.OrderBy(p => Difference(p, first).Dot(along)).ToList();
                for (int i = 0; i + 1 < crossings.Count; i += 2)
                    segments.Add(new[] { crossings[i], crossings[i + 1] });
            }

            List<ArrayList> loops = new List<ArrayList>();
            while (segments.Count > 0)
            {
                ArrayList loop = new ArrayList { segments[0][0] };
                Point end = segments[0][1];
                segments.RemoveAt(0);
                while (true)
                {
                    int index = segments.FindIndex(s => Near(s[0], end) || Near(s[1], end));
                    if (index < 0)
                        break;
                    Point[] segment = segments[index];
                    segments.RemoveAt(index);
                    loop.Add(end);
                    end = Near(segment[0], end) ? segment[1] : segment[0];
                }
                loops.Add(loop);
            }
            return loops.OrderByDescending(loop => Math.Abs(Area(loop, normal))).GetEnumerator();
        }

        private static Vector Difference(Point a, Point b) => new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        private static bool Near(Point a, Point b) => Difference(a, b).GetLength() < Tolerance;

        private static double Area(ArrayList loop, Vector normal)
        {
            Vector sum = new Vector();
            for (int i = 0; i < loop.Count; i++)
            {
                Vector cross = new Vector((Point)loop[i]).Cross(new Vector((Point)loop[(i + 1) % loop.Count]));
                sum = new Vector(sum.X + cross.X, sum.Y + cross.Y, sum.Z + cross.Z);
            }
            return sum.Dot(normal) / 2;
        }
    }

    public class Face
    {
        private readonly List<Point> points;

        internal Face(List<Point> points)
        {
            this.points = points;
        }

        public IEnumerator GetLoopEnumerator() => new[] { new Loop(points) }.GetEnumerator();
    }

    public class Loop
    {
        private readonly List<Point> points;

        internal Loop(List<Point> points)
        {
            this.points = points;
        }

        public IEnumerator GetVertexEnumerator() => points.Select(p => new Point(p)).GetEnumerator();
    }
}
