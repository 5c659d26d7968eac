/*
 * Attaches a PartKind to Tekla geometry: points also carry a label, comment and code, segments
 * take their kind from their start point, and polygons (plain outlines or contours with holes) get
 * their kind once, when built. A segment's kind therefore depends on which point is passed as its
 * start. The kind setters on segments and polygons are protected, so outside code fixes the kind
 * only through the constructor, while a point's kind and texts stay writable.
 */
using System.Drawing;
using System.Windows.Forms;


using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;

internal class PanelGeometry
{
    public class TaggedLineSegment : Tekla.Structures.Geometry3d.LineSegment
	{
        private PanelGeometry.PartKind kind;
			
		/// <summary>
		/// The end point's kind is ignored. A segment from a StartElement point to a Filler point
		/// is StartElement, and the reverse is Filler.
		/// </summary>
		public TaggedLineSegment(PanelGeometry.LabeledPoint start, PanelGeometry.LabeledPoint end) : base(start, end)
		{
			Kind = start.Kind;
		}
		
		public PanelGeometry.PartKind Kind
		{
			get
			{
				return this.kind;
			}
			protected set
			{
				this.kind = value;
			}
		}
	}

    public class LabeledPoint : Tekla.Structures.Geometry3d.Point
    {
        private PanelGeometry.PartKind kind;
        private string label;
        private string comment;
        private string code;

        public LabeledPoint(double x, double y, double z, PanelGeometry.PartKind kind, string label, string comment, string code) : base(x, y, z)
		{
			this.Kind = kind;
			this.Label = label;
			this.Comment = comment;
			this.Code = code;
		}
		
		public LabeledPoint(Tekla.Structures.Geometry3d.Point point, PanelGeometry.PartKind kind, string label, string comment, string code) : this(point.X, point.Y, point.Z, kind, label, comment, code)
		{
		}
		
		/// <summary>
		/// This shorter form sets the three texts to empty strings, not null, so points built this
		/// way never return null from Label, Comment or Code.
		/// </summary>
		public LabeledPoint(double x, double y, double z, PanelGeometry.PartKind kind) : base(x, y, z)
		{
			this.Kind = kind;
			this.Label = string.Empty;
			this.Comment = string.Empty;
			this.Code = string.Empty;
		}
		
		public LabeledPoint(Tekla.Structures.Geometry3d.Point point, PanelGeometry.PartKind kind) : this(point.X, point.Y, point.Z, kind)
		{
		}
		
		/// <summary>
		/// Copies the coordinates through the base Point constructor and then all four added
		/// members, so the copy keeps the kind and the texts.
		/// </summary>
		public LabeledPoint(PanelGeometry.LabeledPoint other) : base(other)
		{
			this.Kind = other.Kind;
			this.Label = other.Label;
			this.Comment = other.Comment;
			this.Code = other.Code;
		}

		public PanelGeometry.PartKind Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}
		public string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				this.label = value;
			}
		}
		public string Comment
		{
			get
			{
				return this.comment;
			}
			set
			{
				this.comment = value;
			}
		}
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				this.code = value;
			}
		}
	}

    public class PanelPolygon
    {
        private PanelGeometry.PartKind kind;
        private Tekla.Structures.Model.Polygon outline;
        
        /// <summary>
        /// Starts with a new empty outline, so Outline is not null until a caller replaces it
        /// through the public setter.
        /// </summary>
        public PanelPolygon(PanelGeometry.PartKind kind)
		{
			this.Outline = new Tekla.Structures.Model.Polygon();
			this.Kind = kind;
		}
		
		public PanelGeometry.PartKind Kind
		{
			get
			{
				return this.kind;
			}
			protected set
			{
				this.kind = value;
			}
		}

		public Tekla.Structures.Model.Polygon Outline
		{
			get
			{
				return this.outline;
			}
			set
			{
				this.outline = value;
			}
		}
    }

    public class TypedPolygonWithHoles : cs_net_lib.PolygonOperation.PolygonWithHoles
    {
        private PanelGeometry.PartKind kind;

        /// <summary>
        /// Takes the source's contour and inner polygons by direct field assignment and adds only a
        /// kind. No geometry is recomputed.
        /// </summary>
        public TypedPolygonWithHoles(cs_net_lib.PolygonOperation.PolygonWithHoles source, PanelGeometry.PartKind kind)
        {
            this.contourPolygon = source.contourPolygon;
            this.innerPolygons = source.innerPolygons;
            this.Kind = kind;
        }

        public PanelGeometry.PartKind Kind
        {
            get
            {
                return this.kind;
            }
            protected set
            {
                this.kind = value;
            }
        }
    }

	/// <summary>
	/// Filler is 0, so default(PartKind) and any kind field that was never assigned read as Filler.
	/// </summary>
	public enum PartKind
	{
		Filler = 0,
		StartElement = 1,
		StartAfElement = 2,
		EndElement = 3,
		EndAfElement = 4,
		ContourSegment = 5,
	}
}
