using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Intersect
    {
        /// <summary>Each item is an ArrayList of the points of one polygon where the plane through the three points cuts the solid, the outer one first.</summary>
        public static ArrayList IntersectAllFaces(Solid solid, Point point1, Point point2, Point point3)
        {
            ArrayList result = new ArrayList();
            IEnumerator polygons = solid.IntersectAllFaces(point1, point2, point3);
            while (polygons.MoveNext())
                result.Add(polygons.Current);
            return result;
        }

        /// <summary>The points of the outer loop of each face of the part's solid.</summary>
        public static List<List<Point>> GetPartFacesPoints(Part part, Solid.SolidCreationTypeEnum creationType)
        {
            List<List<Point>> result = new List<List<Point>>();
            IEnumerator faces = part.GetSolid(creationType).GetFaceEnumerator();
            while (faces.MoveNext())
            {
                IEnumerator loops = ((Face)faces.Current).GetLoopEnumerator();
                if (!loops.MoveNext())
                    continue;
                List<Point> points = new List<Point>();
                IEnumerator vertices = ((Loop)loops.Current).GetVertexEnumerator();
                while (vertices.MoveNext())
                    points.Add((Point)vertices.Current);
                result.Add(points);
            }
            return result;
        }
    }
}
