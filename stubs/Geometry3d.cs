// Host stand-in: the CAD program's 3D geometry types, only the members that the plug-in and its
// library call. Not the host program; it does the plain vector maths that the layout rests on.
using System;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }

        public Point(double x, double y, double z = 0)
        {
            X = x; Y = y; Z = z;
        }

        public Point(Point point) : this(point.X, point.Y, point.Z) { }

        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z);
    }

    public class Vector : Point
    {
        public Vector() { }

        public Vector(double x, double y, double z) : base(x, y, z) { }

        public Vector(Point point) : base(point) { }

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public Vector GetNormal()
        {
            double length = GetLength();
            return length == 0 ? new Vector(this) : new Vector(X / length, Y / length, Z / length);
        }

        public double Dot(Vector other) => X * other.X + Y * other.Y + Z * other.Z;

        public Vector Cross(Vector other) =>
            new Vector(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
    }

    public class LineSegment
    {
        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public LineSegment() { }

        public LineSegment(Point point1, Point point2)
        {
            Point1 = point1;
            Point2 = point2;
        }
    }

    public class CoordinateSystem
    {
        public Point Origin;
        public Vector AxisX;
        public Vector AxisY;

        public CoordinateSystem() : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0)) { }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin; AxisX = axisX; AxisY = axisY;
        }
    }

    public class GeometricPlane
    {
        public Point Origin;
        public Vector Normal;

        public GeometricPlane(CoordinateSystem system)
        {
            Origin = new Point(system.Origin);
            Normal = system.AxisX.Cross(system.AxisY).GetNormal();
        }
    }

    public static class Projection
    {
        public static Point PointToPlane(Point point, GeometricPlane plane)
        {
            Vector normal = plane.Normal.GetNormal();
            double distance = new Vector(point.X - plane.Origin.X, point.Y - plane.Origin.Y, point.Z - plane.Origin.Z).Dot(normal);
            return new Point(point.X - distance * normal.X, point.Y - distance * normal.Y, point.Z - distance * normal.Z);
        }
    }

    /// <summary>Rows 0 to 2 hold the rotation, row 3 the translation: p' = p * R + T.</summary>
    public class Matrix
    {
        private readonly double[,] values = new double[4, 3];

        public double this[int row, int column]
        {
            get => values[row, column];
            set => values[row, column] = value;
        }

        public Point Transform(Point point)
        {
            double[] p = { point.X, point.Y, point.Z };
            double[] result = new double[3];
            for (int column = 0; column < 3; column++)
                result[column] = p[0] * values[0, column] + p[1] * values[1, column] + p[2] * values[2, column] + values[3, column];
            return new Point(result[0], result[1], result[2]);
        }
    }
}
