using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    /// <summary>
    /// Sets the model's work plane and moves the registered points into it, in place. Begins nest:
    /// each End puts back the plane that its Begin replaced and moves the points back; End without
    /// Begin does nothing.
    /// </summary>
    public class SetPlane
    {
        private readonly Model model;
        private readonly List<Point> points = new List<Point>();
        private readonly Stack<TransformationPlane> replaced = new Stack<TransformationPlane>();

        public SetPlane(Model model)
        {
            this.model = model;
        }

        public void AddPoints(Point[] newPoints)
        {
            foreach (Point point in newPoints)
                if (!points.Exists(p => ReferenceEquals(p, point)))
                    points.Add(point);
        }

        public void AddList(List<Point> newPoints) => AddPoints(newPoints.ToArray());

        /// <summary>The origin and axes are given in the current work plane.</summary>
        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            WorkPlaneHandler handler = model.GetWorkPlaneHandler();
            TransformationPlane current = handler.GetCurrentTransformationPlane();
            Matrix toGlobal = current.TransformationMatrixToGlobal;
            Point globalOrigin = toGlobal.Transform(origin);
            TransformationPlane plane = new TransformationPlane(globalOrigin, Direction(toGlobal, origin, globalOrigin, axisX), Direction(toGlobal, origin, globalOrigin, axisY));
            replaced.Push(current);
            handler.SetCurrentTransformationPlane(plane);
            Move(toGlobal, plane.TransformationMatrixToLocal);
        }

        public void End()
        {
            if (replaced.Count == 0)
                return;
            WorkPlaneHandler handler = model.GetWorkPlaneHandler();
            Matrix toGlobal = handler.GetCurrentTransformationPlane().TransformationMatrixToGlobal;
            TransformationPlane previous = replaced.Pop();
            handler.SetCurrentTransformationPlane(previous);
            Move(toGlobal, previous.TransformationMatrixToLocal);
        }

        private static Vector Direction(Matrix toGlobal, Point origin, Point globalOrigin, Vector axis)
        {
            Point end = toGlobal.Transform(new Point(origin.X + axis.X, origin.Y + axis.Y, origin.Z + axis.Z));
            return new Vector(end.X - globalOrigin.X, end.Y - globalOrigin.Y, end.Z - globalOrigin.Z);
        }

        private void Move(Matrix toGlobal, Matrix toLocal)
        {
            foreach (Point point in points)
            {
                Point moved = toLocal.Transform(toGlobal.Transform(point));
                point.X = moved.X;
                point.Y = moved.Y;
                point.Z = moved.Z;
            }
        }
    }
}
