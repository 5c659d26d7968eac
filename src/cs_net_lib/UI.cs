using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;

namespace cs_net_lib
{
    public static class UI
    {
        public static void DrawLine(Point point1, Point point2)
        {
            new GraphicsDrawer().DrawLineSegment(point1, point2, new Color(1, 0, 0));
        }
    }
}
