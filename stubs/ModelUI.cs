// Host stand-in: picking and drawing in the model view. The picker prints its prompt and reads the
// pick from standard input (an object's identifier, or a point "x y z"); the end of input cancels
// the pick with an exception, as a cancelled pick does. The drawer prints each line it draws, in
// global coordinates.
using System;
using System.Globalization;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectEnum { PICK_ONE_OBJECT, PICK_ONE_PART }

        private static string Read(string prompt)
        {
            Console.WriteLine(prompt);
            string line = Console.In.ReadLine();
            if (line == null)
                throw new ApplicationException("User interrupt");
            return line.Trim();
        }

        public ModelObject PickObject(PickObjectEnum type, string prompt)
        {
            ModelObject picked = new Model().SelectModelObject(new Identifier(int.Parse(Read(prompt))));
            return type == PickObjectEnum.PICK_ONE_PART && !(picked is Part) ? null : picked;
        }

        public Point PickPoint(string prompt)
        {
            double[] values = Read(prompt).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray();
            return new Point(values[0], values[1], values[2]);
        }
    }

    public class Color
    {
        public double Red, Green, Blue;

        public Color(double red, double green, double blue)
        {
            Red = red; Green = green; Blue = blue;
        }
    }

    public class GraphicsDrawer
    {
        public bool DrawLineSegment(Point point1, Point point2, Color color)
        {
            Console.WriteLine("line " + Model.ToGlobal(point1) + " " + Model.ToGlobal(point2));
            return true;
        }
    }
}
