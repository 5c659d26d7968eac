// Host stand-in: the CAD program's model, not the program itself. One model is shared by every
// new Model(). It keeps global coordinates and a current work plane: objects are read in the
// current work plane (Select, GetSolid, GetCoordinateSystem) and stored from it (Insert, Modify).
// The model folder is the setting HOST_MODEL_PATH (the current folder when unset).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class TransformationPlane
    {
        private readonly Point origin;
        private readonly Vector[] axes;

        public TransformationPlane() : this(new CoordinateSystem()) { }

        public TransformationPlane(CoordinateSystem system) : this(system.Origin, system.AxisX, system.AxisY) { }

        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            Vector x = axisX.GetNormal();
            Vector z = x.Cross(axisY).GetNormal();
            this.origin = new Point(origin);
            axes = new[] { x, z.Cross(x), z };
        }

        public Matrix TransformationMatrixToGlobal
        {
            get
            {
                Matrix matrix = new Matrix();
                for (int i = 0; i < 3; i++)
                {
                    matrix[i, 0] = axes[i].X;
                    matrix[i, 1] = axes[i].Y;
                    matrix[i, 2] = axes[i].Z;
                }
                matrix[3, 0] = origin.X;
                matrix[3, 1] = origin.Y;
                matrix[3, 2] = origin.Z;
                return matrix;
            }
        }

        public Matrix TransformationMatrixToLocal
        {
            get
            {
                Matrix matrix = new Matrix();
                for (int j = 0; j < 3; j++)
                {
                    matrix[0, j] = axes[j].X;
                    matrix[1, j] = axes[j].Y;
                    matrix[2, j] = axes[j].Z;
                    matrix[3, j] = -axes[j].Dot(new Vector(origin));
                }
                return matrix;
            }
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane() => Model.CurrentPlane;

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Model.CurrentPlane = plane;
            return true;
        }
    }

    public class ModelInfo
    {
        public string ModelPath;
    }

    public class Model
    {
        private static readonly Dictionary<int, ModelObject> objects = new Dictionary<int, ModelObject>();
        private static int lastId;

        internal static TransformationPlane CurrentPlane = new TransformationPlane();

        internal static Point ToGlobal(Point point) => CurrentPlane.TransformationMatrixToGlobal.Transform(point);

        internal static Point ToLocal(Point point) => CurrentPlane.TransformationMatrixToLocal.Transform(point);

        internal static void Add(ModelObject modelObject)
        {
            modelObject.Identifier = new Identifier(++lastId);
            objects[lastId] = modelObject;
        }

        internal static bool Contains(ModelObject modelObject) =>
            modelObject.Identifier.ID != 0 && objects.TryGetValue(modelObject.Identifier.ID, out ModelObject stored) && stored == modelObject;

        internal static void Remove(ModelObject modelObject) => objects.Remove(modelObject.Identifier.ID);

        public WorkPlaneHandler GetWorkPlaneHandler() => new WorkPlaneHandler();

        public ModelInfo GetInfo() => new ModelInfo { ModelPath = Environment.GetEnvironmentVariable("HOST_MODEL_PATH") ?? Environment.CurrentDirectory };

        public ModelObject SelectModelObject(Identifier identifier)
        {
            if (identifier == null || !objects.TryGetValue(identifier.ID, out ModelObject modelObject))
                return null;
            modelObject.Select();
            return modelObject;
        }

        /// <summary>Every object in the model, in the order they were inserted.</summary>
        public List<ModelObject> GetAllObjects() => objects.OrderBy(pair => pair.Key).Select(pair => pair.Value).ToList();
    }

    public abstract class ModelObject
    {
        private readonly Dictionary<string, string> userProperties = new Dictionary<string, string>();

        public Identifier Identifier { get; set; } = new Identifier();

        public string Label { get; private set; } = string.Empty;

        public virtual bool Insert()
        {
            if (Model.Contains(this))
                return false;
            Model.Add(this);
            Store();
            return true;
        }

        public virtual bool Modify()
        {
            if (!Model.Contains(this))
                return false;
            Store();
            return true;
        }

        public virtual bool Delete()
        {
            if (!Model.Contains(this))
                return false;
            Model.Remove(this);
            return true;
        }

        public bool Select()
        {
            if (!Model.Contains(this))
                return false;
            Load();
            return true;
        }

        public bool SetLabel(string label)
        {
            Label = label;
            return true;
        }

        public bool SetUserProperty(string name, string value)
        {
            userProperties[name] = value;
            return true;
        }

        public bool GetUserProperty(string name, ref string value)
        {
            if (!userProperties.TryGetValue(name, out string found))
                return false;
            value = found;
            return true;
        }

        /// <summary>Keeps the object's geometry in global coordinates, read from the current work plane.</summary>
        protected virtual void Store() { }

        /// <summary>Puts the stored geometry back into the object's fields, in the current work plane.</summary>
        protected virtual void Load() { }

        protected static List<Point> ToGlobal(IEnumerable points) => points.Cast<Point>().Select(Model.ToGlobal).ToList();
    }

    public class Profile
    {
        public string ProfileString = string.Empty;
    }

    public class Material
    {
        public string MaterialString = string.Empty;
    }

    public class NumberingSeries
    {
        public string Prefix = string.Empty;
        public int StartNumber = 1;
    }

    public class Position
    {
        public enum DepthEnum { MIDDLE, FRONT, BEHIND }

        public DepthEnum Depth = DepthEnum.MIDDLE;
        public double DepthOffset;
    }

    public interface IAssemblable { }

    public abstract class Part : ModelObject, IAssemblable
    {
        internal Assembly assembly;

        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public string Class { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public NumberingSeries PartNumber { get; set; } = new NumberingSeries();
        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();
        public Position Position { get; set; } = new Position();

        public override bool Insert()
        {
            if (!base.Insert())
                return false;
            assembly = new Assembly();
            assembly.Insert();
            assembly.Add(this);
            return true;
        }

        public override bool Delete()
        {
            assembly?.Remove(this);
            assembly?.Delete();
            return base.Delete();
        }

        public Assembly GetAssembly() => assembly;

        public virtual Solid GetSolid() => null;

        public Solid GetSolid(Solid.SolidCreationTypeEnum creationType) => GetSolid();

        public virtual CoordinateSystem GetCoordinateSystem() => new CoordinateSystem();
    }

    public class Beam : Part
    {
        private Point globalStart, globalEnd;

        public Point StartPoint { get; set; } = new Point();
        public Point EndPoint { get; set; } = new Point();

        protected override void Store()
        {
            globalStart = Model.ToGlobal(StartPoint);
            globalEnd = Model.ToGlobal(EndPoint);
        }

        protected override void Load()
        {
            StartPoint = Model.ToLocal(globalStart);
            EndPoint = Model.ToLocal(globalEnd);
        }
    }

    public class Chamfer { }

    public class ContourPoint : Point
    {
        public Chamfer Chamfer;

        public ContourPoint() { }

        public ContourPoint(Point point, Chamfer chamfer) : base(point)
        {
            Chamfer = chamfer;
        }
    }

    public class Contour
    {
        public ArrayList ContourPoints = new ArrayList();
    }

    /// <summary>A plate whose solid is the prism of its contour and the thickness in its profile "PL" + thickness, placed by its depth.</summary>
    public class ContourPlate : Part
    {
        private List<Point> globalContour = new List<Point>();

        public Contour Contour { get; set; } = new Contour();

        public bool AddContourPoint(ContourPoint point)
        {
            Contour.ContourPoints.Add(point);
            return true;
        }

        protected override void Store() => globalContour = ToGlobal(Contour.ContourPoints);

        protected override void Load()
        {
            Contour = new Contour();
            foreach (Point point in globalContour)
                Contour.ContourPoints.Add(new ContourPoint(Model.ToLocal(point), null));
        }

        private Vector GlobalNormal()
        {
            // Newell's method: the normal of the contour's winding.
            Vector normal = new Vector();
            for (int i = 0; i < globalContour.Count; i++)
            {
                Point a = globalContour[i], b = globalContour[(i + 1) % globalContour.Count];
                normal.X += (a.Y - b.Y) * (a.Z + b.Z);
                normal.Y += (a.Z - b.Z) * (a.X + b.X);
                normal.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return normal.GetNormal();
        }

        public override CoordinateSystem GetCoordinateSystem()
        {
            Vector normal = GlobalNormal();
            Point origin = globalContour[0];
            Vector axisX = new Vector(globalContour[1].X - origin.X, globalContour[1].Y - origin.Y, globalContour[1].Z - origin.Z).GetNormal();
            Vector axisY = normal.Cross(axisX);
            Point localOrigin = Model.ToLocal(origin);
            Point localX = Model.ToLocal(new Point(origin.X + axisX.X, origin.Y + axisX.Y, origin.Z + axisX.Z));
            Point localY = Model.ToLocal(new Point(origin.X + axisY.X, origin.Y + axisY.Y, origin.Z + axisY.Z));
            return new CoordinateSystem(localOrigin,
                new Vector(localX.X - localOrigin.X, localX.Y - localOrigin.Y, localX.Z - localOrigin.Z),
                new Vector(localY.X - localOrigin.X, localY.Y - localOrigin.Y, localY.Z - localOrigin.Z));
        }

        public override Solid GetSolid()
        {
            string profile = Profile.ProfileString;
            double thickness = profile.StartsWith("PL") && double.TryParse(profile.Substring(2), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double value) ? value : 0;
            double bottom = Position.Depth == Position.DepthEnum.FRONT ? 0 : Position.Depth == Position.DepthEnum.BEHIND ? -thickness : -thickness / 2;
            bottom += Position.DepthOffset;
            Vector normal = GlobalNormal();
            Func<double, List<Point>> layer = level => globalContour
                .Select(p => Model.ToLocal(new Point(p.X + normal.X * level, p.Y + normal.Y * level, p.Z + normal.Z * level))).ToList();
            List<Point> lower = layer(bottom), upper = layer(bottom + thickness);
            List<List<Point>> faces = new List<List<Point>> { Enumerable.Reverse(lower).ToList(), upper };
            for (int i = 0; i < lower.Count; i++)
            {
                int next = (i + 1) % lower.Count;
                faces.Add(new List<Point> { lower[i], lower[next], upper[next], upper[i] });
            }
            return new Solid(faces);
        }
    }

    public class Polygon
    {
        public ArrayList Points = new ArrayList();
    }

    public class Assembly : ModelObject
    {
        private readonly List<Part> parts = new List<Part>();

        public string Name { get; set; } = string.Empty;
        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        public bool Add(IAssemblable item)
        {
            if (!(item is Part part) || parts.Contains(part))
                return false;
            Assembly previous = part.assembly;
            if (previous != null && previous != this)
            {
                previous.parts.Remove(part);
                if (previous.parts.Count == 0)
                    previous.Delete();
            }
            part.assembly = this;
            parts.Add(part);
            return true;
        }

        public bool Remove(ModelObject item)
        {
            if (!(item is Part part) || !parts.Remove(part))
                return false;
            part.assembly = null;
            if (Model.Contains(part))
            {
                Assembly own = new Assembly();
                own.Insert();
                own.Add(part);
            }
            return true;
        }
    }

    public abstract class BaseWeld : ModelObject
    {
        public enum WeldTypeEnum { WELD_TYPE_NONE, WELD_TYPE_SQUARE_GROOVE_SQUARE_BUTT }

        public ModelObject MainObject { get; set; }
        public ModelObject SecondaryObject { get; set; }
        public WeldTypeEnum TypeAbove { get; set; }

        public override bool Insert() => MainObject != null && SecondaryObject != null && Model.Contains(MainObject) && Model.Contains(SecondaryObject) && base.Insert();
    }

    public class Weld : BaseWeld { }

    public class ComponentInput
    {
        public ArrayList Inputs = new ArrayList();

        public bool AddInputPolygon(Polygon polygon)
        {
            Inputs.Add(polygon);
            return true;
        }

        public bool AddOneInputPosition(Point point)
        {
            Inputs.Add(point);
            return true;
        }
    }

    public abstract class BaseComponent : ModelObject
    {
        private readonly Dictionary<string, object> attributes = new Dictionary<string, object>();
        private readonly Dictionary<string, string> dynamicStrings = new Dictionary<string, string>();

        public int Number { get; set; }
        public string Name { get; set; } = string.Empty;
        public string AttributesFile { get; private set; } = string.Empty;

        public bool LoadAttributesFromFile(string file)
        {
            AttributesFile = file;
            return true;
        }

        public void SetAttribute(string name, int value) => attributes[name] = value;

        public void SetAttribute(string name, double value) => attributes[name] = value;

        public void SetAttribute(string name, string value) => attributes[name] = value;

        public bool SetDynamicStringProperty(string name, string value)
        {
            dynamicStrings[name] = value;
            return true;
        }

        public bool GetDynamicStringProperty(string name, ref string value)
        {
            if (!dynamicStrings.TryGetValue(name, out string found))
                return false;
            value = found;
            return true;
        }
    }

    /// <summary>A component; its inputs are kept in global coordinates once it is inserted.</summary>
    public class Component : BaseComponent
    {
        private ComponentInput input;

        public Component() : this(new ComponentInput()) { }

        public Component(ComponentInput input)
        {
            this.input = input;
        }

        public ComponentInput GetComponentInput() => input;

        protected override void Store()
        {
            ComponentInput stored = new ComponentInput();
            foreach (object item in input.Inputs)
            {
                if (item is Polygon polygon)
                    stored.AddInputPolygon(new Polygon { Points = new ArrayList(ToGlobal(polygon.Points)) });
                else
                    stored.AddOneInputPosition(Model.ToGlobal((Point)item));
            }
            input = stored;
        }
    }
}
