/*
 * Holds the settings and picked geometry for one run of a contour-plate plugin component. The
 * constructor copies raw values from StructuresData and maps integer codes to the nested enums. It
 * then calls SetDefaultValues, which swaps any value the plugin reports as a default for zero,
 * null, a Tekla numbering option or a resource string. ApplyInputs then reads edge records from
 * the component's dynamic string property into EdgePoints, and resolves the selected contour plate
 * and the start and end points. Failures inside ApplyInputs clear IsValid instead of throwing, so
 * callers should check IsValid before using ContourPlate, StartPoint or EndPoint.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using cs_net_lib;
using QuavoVio;

internal class ContourPlateComponent
{
    // Filename of configuration
    public string ConfigurationFile
    {
        get => configurationFile;
        private set => configurationFile = value;
    }

    // Creating measurement method
    public enum CreationMethod
    {
        ByElements,
        ByEndPoint,
        ByContour,
    }

    public CreationMethod CreatingMethod
    {
        get => creatingMethod;
        private set => creatingMethod = value;
    }

    // Element end after part count
    public int? ElemEndAfCount
    {
        get => elemEndAfCount;
        private set => elemEndAfCount = value;
    }

    // Element end after dist
    public double ElemEndAfSize
    {
        get => elemEndAfSize;
        private set => elemEndAfSize = value;
    }

    // Element end part count
    public int? ElemEndCount
    {
        get => elemEndCount;
        private set => elemEndCount = value;
    }

    // Element end dist
    public double ElemEndSize
    {
        get => elemEndSize;
        private set => elemEndSize = value;
    }
    
    // Element interval
    public double ElemOffset
    {
        get => elemOffset;
        private set => elemOffset = value;
    }

    // Element start after part count
    public int? ElemStartAfCount
    {
        get => elemStartAfCount;
        private set => elemStartAfCount = value;
    }

    // Element start after dist
    public double ElemStartAfSize
    {
        get => elemStartAfSize;
        private set => elemStartAfSize = value;
    }

    // Element start part count
    public int? ElemStartCount
    {
        get => elemStartCount;
        private set => elemStartCount = value;
    }

    // Element start dist
    public double ElemStartSize
    {
        get => elemStartSize;
        private set => elemStartSize = value;
    }

    // End offset
    public double EndOffset
    {
        get => endOffset;
        private set => endOffset = value;
    }

    // Mirror layout
    public enum MirrorMode
    {
        Off,
        Standard,
        Vertical
    }
    /// <summary>
    /// Vertical whenever TypeOfLayout is Alternate, whatever mirror code the data held.
    /// </summary>
    public MirrorMode MirrorLayout
    {
        get => mirrorLayout;
        private set => mirrorLayout = value;
    }

    // Type of offset for plates
    public enum OffsetKind
    {
        Zero,
        Top,
        Bottom
    }
    public OffsetKind Offset
    {
        get => offset;
        private set => offset = value;
    }

    // Start offset
    public double StartOffset
    {
        get => startOffset;
        private set => startOffset = value;
    }

    // Type of layout
    public enum LayoutType
    {
        Standard,
        Alternate
    }
    public LayoutType TypeOfLayout
    {
        get => typeOfLayout;
        private set => typeOfLayout = value;
    }

    // Type of representation
    public enum RepresentationType
    {
        ContourPlates,
        Outline,
        TypeTwo,
        Component
    }
    public RepresentationType TypeOfRepresentation
    {
        get => typeOfRepresentation;
        private set => typeOfRepresentation = value;
    }

    // Use M059
    public bool UseM059
    {
        get => useM059;
        private set => useM059 = value;
    }

    // Prefix of assembly
    public string AssemblyPrefix
    {
        get => assemblyPrefix;
        private set => assemblyPrefix = value;
    }

    // Start number of assembly
    public int AssemblyStartNumber
    {
        get => assemblyStartNumber;
        private set => assemblyStartNumber = value;
    }

    // Name of assembly
    public string AssemblyName
    {
        get => assemblyName;
        private set => assemblyName = value;
    }

    // Class of plate
    public int PlateClass
    {
        get => plateClass;
        private set => plateClass = value;
    }

    // Comment of plate
    public string PlateComment
    {
        get => plateComment;
        private set => plateComment = value;
    }

    // Depth type for plates
    public OffsetKind PlateDepth
    {
        get => plateDepth;
        private set => plateDepth = value;
    }

    // Depth value for plates
    public double PlateDepthValue
    {
        get => plateDepthValue;
        private set => plateDepthValue = value;
    }

    // End class of plate
    public int PlateEndClass
    {
        get => plateEndClass;
        private set => plateEndClass = value;
    }

    // End comment of plate
    public string PlateEndComment
    {
        get => plateEndComment;
        private set => plateEndComment = value;
    }

    // End name of plate
    public string PlateEndName
    {
        get => plateEndName;
        private set => plateEndName = value;
    }

    // Join between plates
    public enum PlateJoinType
    {
        Default,
        Weld,
        Assembly,
    }
    public PlateJoinType PlateJoin
    {
        get => plateJoin;
        private set => plateJoin = value;
    }

    // Material of plate
    public string PlateMaterial
    {
        get => plateMaterial;
        private set => plateMaterial = value;
    }

    // Name of plate
    public string PlateName
    {
        get => plateName;
        private set => plateName = value;
    }

    // Prefix of plate
    public string PlatePrefix
    {
        get => platePrefix;
        private set => platePrefix = value;
    }

    // Rest class of plate
    public int PlateRestClass
    {
        get => plateRestClass;
        private set => plateRestClass = value;
    }

    // Rest comment of plate
    public string PlateRestComment
    {
        get => plateRestComment;
        private set => plateRestComment = value;
    }

    // Rest name of plate
    public string PlateRestName
    {
        get => plateRestName;
        private set => plateRestName = value;
    }

    // Start number of plate
    public int PlateStartNumber
    {
        get => plateStartNumber;
        private set => plateStartNumber = value;
    }

    // Width value for plates
    public double PlateWidth
    {
        get => plateWidth;
        private set => plateWidth = value;
    }

    /// <summary>
    /// Fixed component numbers of the host; the values must stay unchanged wherever they are
    /// used.
    /// </summary>
    public static int FirstKeyValue
    {
        get => 90000059;
    }

    // Technical-points component, also the extension of its attribute files
    public static int PointComponentNumber
    {
        get => 90000063;
    }

    // Polygon component
    public static int PolygonComponentNumber
    {
        get => 90000098;
    }
    
    // Is valid
    public bool IsValid
    {
        get => isValid;
        private set => isValid = value;
    }

    // Model
    public Model Model
    {
        get => model;
        private set => model = value;
    }

    // Start point
    public Point StartPoint
    {
        get => startPoint;
        private set => startPoint = value;
    }

    // End point
    public Point EndPoint
    {
        get => endPoint;
        private set => endPoint = value;
    }

    // Roof plate
    public ContourPlate ContourPlate
    {
        get => contourPlate;
        private set => contourPlate = value;
    }

    // Middle pts dist
    public List<Tuple<Point, Point, string, string, string>> EdgePoints
    {
        get => edgePoints;
        private set => edgePoints = value;
    }

    /// <summary>
    /// The list given to ApplyInputs: entry 0 is the plate identifier, and entries 1 and 2 are the
    /// two picked points.
    /// </summary>
    private List<PluginBase.InputDefinition> inputs;
    /// <summary>
    /// Supplies the IsDefaultValue checks in SetDefaultValues; the constructor assigns it before
    /// that call.
    /// </summary>
    private QuavoVioPlugin plugin;
    private string configurationFile;
    private CreationMethod creatingMethod;
    private int? elemEndAfCount;
    private double elemEndAfSize;
    private int? elemEndCount;
    private double elemEndSize;
    private double elemOffset;
    private int? elemStartAfCount;
    private double elemStartAfSize;
    private int? elemStartCount;
    private double elemStartSize;
    private double endOffset;
    private MirrorMode mirrorLayout;
    private OffsetKind offset;
    private double startOffset;
    private LayoutType typeOfLayout;
    private RepresentationType typeOfRepresentation;
    private bool useM059;
    private string assemblyPrefix;
    private int assemblyStartNumber;
    private string assemblyName;
    private int plateClass;
    private string plateComment;
    private OffsetKind plateDepth;
    private double plateDepthValue;
    private int plateEndClass;
    private string plateEndComment;
    private string plateEndName;
    private PlateJoinType plateJoin;
    private string plateMaterial;
    private string plateName;
    private string platePrefix;
    private int plateRestClass;
    private string plateRestComment;
    private string plateRestName;
    private int plateStartNumber;
    private double plateWidth;
    private bool isValid;
    private Model model;
    private Point startPoint;
    private Point endPoint;
    private ContourPlate contourPlate;
    /// <summary>
    /// One tuple per parsed edge record: start point, end point and the record's three trailing
    /// fields as text.
    /// </summary>
    private List<Tuple<Point, Point, string, string, string>> edgePoints;
    private bool hasPoints;

    /// <summary>
    /// True only when the edge property held at least one record and every record parsed.
    /// </summary>
    public bool HasPoints
    {
        get => hasPoints;
        private set => hasPoints = value;
    }

    /// <summary>
    /// Assignments follow an order that later steps need: plugin is stored before SetDefaultValues
    /// uses it, CreatingMethod is set before SetDefaultValues reads it, and Offset is mapped before
    /// PlateDepth may copy it. IsValid starts true here and is cleared only by ApplyInputs.
    /// </summary>
    public ContourPlateComponent(QuavoVioPlugin plugin, StructuresData data)
	{
        // Validate
        IsValid = true;

        // Init some variables
        this.plugin = plugin;
        // This Model handle serves the selection lookups in ApplyInputs and CheckMiddlePoints.
        Model = new Model();
        ContourPlate = null;
        StartPoint = null;
        EndPoint = null;

        // Exist Info
        ElemStartSize = data.ElemStartSize;
        ElemStartCount = data.ElemStartCount;
        ElemStartAfSize = data.ElemStartAfSize;
        ElemStartAfCount = data.ElemStartAfCount;
        ElemEndAfSize = data.ElemEndAfSize;
        ElemEndAfCount = data.ElemEndAfCount;
        ElemEndSize = data.ElemEndSize;
        ElemEndCount = data.ElemEndCount;

        // Other info
        StartOffset = data.StartOffset;
        EndOffset = data.EndOffset;
        ElemOffset = data.ElemOffset;

        // Representation type
        if(data.TypeOfRepre == 0)
        {
            // The data codes do not follow the enum's declaration order: 0 gives ContourPlates, 1
            // Component, 2 Outline, and any other value, negative ones included, gives TypeTwo.
            TypeOfRepresentation = RepresentationType.ContourPlates;
        }
        else if(data.TypeOfRepre == 1)
        {
            TypeOfRepresentation = RepresentationType.Component;
        }
        else if(data.TypeOfRepre == 2)
        {
            TypeOfRepresentation = RepresentationType.Outline;
        }
        else
        {
            TypeOfRepresentation = RepresentationType.TypeTwo;
        }

        // Type of plate
        if(data.Offset == 1)
        {
            // Code 1 gives Zero and 2 gives Bottom; every other code, 0 included, falls through to
            // Top.
            Offset = OffsetKind.Zero;
        }
        else if(data.Offset == 2)
        {
            Offset = OffsetKind.Bottom;
        }
        else
        {
            Offset = OffsetKind.Top;
        }
        
        // Elem join
        if(data.PLJoin == 1)
        {
            // 1 maps to Weld, 2 to Assembly and anything else to Default.
            PlateJoin = PlateJoinType.Weld;
        }
        else if(data.PLJoin == 2)
        {
            PlateJoin = PlateJoinType.Assembly;
        }
        else
        {
            PlateJoin = PlateJoinType.Default;
        }

        // Method
        CreatingMethod = CreationMethod.ByElements;
        // ByElements is the fallback, and only codes 1 and 2 pick ByEndPoint or ByContour;
        // SetDefaultValues later zeroes start values for those two methods.
        if(data.CreatingMehtod == 1)
        {
            CreatingMethod = CreationMethod.ByEndPoint;
        }
        else if(data.CreatingMehtod == 2)
        {
            CreatingMethod = CreationMethod.ByContour;
        }

        // Layout
        MirrorLayout = MirrorMode.Off;
        // Off unless the code is 1 or 2, and the layout step below can still replace it.
        if(data.MirrorLayout == 1)
        {
            MirrorLayout = MirrorMode.Standard;
        }
        else if(data.MirrorLayout == 2)
        {
            MirrorLayout = MirrorMode.Vertical;
        }

        // Horizontal or vertical
        TypeOfLayout = LayoutType.Standard;
        // Because this runs after the mirror mapping, an Alternate layout forces MirrorLayout to
        // Vertical whatever the mirror code was; ApplyInputs also swaps the start and end points
        // for it.
        if(data.TypeOfLayout == 1)
        {
            TypeOfLayout = LayoutType.Alternate;
            MirrorLayout = MirrorMode.Vertical;
        }
        
        // M059
        UseM059 = data.UseM059 == 1;

        // Filename
        ConfigurationFile = data.ConfigurationFile;

        // Width
        PlateWidth = data.PLWidth;

        // Prefix
        PlatePrefix = data.PLPrefix;

        // Number
        PlateStartNumber = data.PLStartNumber;

        // Material
        PlateMaterial = data.PLMaterial;

        // Name
        PlateName = data.PLName;

        // Class
        PlateClass = data.PLClass;

        // End class
        PlateEndClass = data.PLEndClass;

        // Rest class
        PlateRestClass = data.PLRestClass;

        // Comment
        PlateComment = data.PLComment;

        // End comment
        PlateEndComment = data.PLEndComment;

        // Rest comment
        PlateRestComment = data.PLRestComment;

        // Rest name
        PlateRestName = data.PLRestName;

        // End name
        PlateEndName = data.PLEndName;

        // Depth value
        PlateDepthValue = data.PLDepthValue;

        // Assembly name
        AssemblyName = data.AssName;

        // Assembly prefix
        AssemblyPrefix = data.AssPrefix;

        // Assembly start number
        AssemblyStartNumber = data.AssStartNumber;

        // Depth type
        PlateDepth = OffsetKind.Zero;
        // PLDepth 1 and 2 pick Top and Bottom, 3 copies the plate offset mapped above, and any
        // other code keeps Zero. For example, PLDepth 3 with Offset code 2 gives Bottom.
        if(data.PLDepth == 1)
        {
            PlateDepth = OffsetKind.Top;
        }
        else if(data.PLDepth == 2)
        {
            PlateDepth = OffsetKind.Bottom;
        }
        else if(data.PLDepth == 3)
        {
            PlateDepth = Offset;
        }

        // Set default values
        SetDefaultValues();

        // Init middle points
        EdgePoints = new List<Tuple<Point, Point, string, string, string>>();
        // EdgePoints starts empty and HasPoints false; both are filled only when ApplyInputs runs
        // CheckMiddlePoints.
        HasPoints = false;
	}

    // Check if required input is selected
    public void ApplyInputs(List<PluginBase.InputDefinition> inputs, Identifier input)
    {
        // CheckMiddlePoints runs first and inside this try. An exception while finding or reading
        // the component marks the whole input invalid, while a bad edge record only clears
        // HasPoints.
        try
        {
            // Check middle points
            CheckMiddlePoints(input);

            // Input
            this.inputs = inputs;

            // Check selected plate
            if(this.inputs == null || this.inputs.Count == 0)
            {
                // With no inputs, ContourPlate stays null from the constructor, so the sanity
                // check below fails as well.
                IsValid = false;
            }
            else
            {
                // Get selected input
                Identifier id = this.inputs[0].GetInput() as Identifier;

                // Find model object
                ModelObject mo = Model.SelectModelObject(id);

                // If not plate
                if(mo.GetType() != typeof(ContourPlate))
                {
                    // Reached when the runtime type is anything but ContourPlate itself, since the
                    // test compares exact types. Returning here leaves ContourPlate, StartPoint
                    // and EndPoint as they were.
                    IsValid = false;

                    return;
                }

                // Declare plate
                ContourPlate = mo as ContourPlate;

                // If selected points
                if(TypeOfLayout == LayoutType.Standard)
                {
                    // The Standard layout reads input 1 as the start and input 2 as the end,
                    // building new Point objects from them; input 0 was the plate identifier.
                    StartPoint = new Point(inputs[1].GetInput() as Point);
                    EndPoint = new Point(inputs[2].GetInput() as Point);
                }
                else
                {
                    // The Alternate layout swaps them, taking input 2 as the start and input 1 as
                    // the end, so the run direction is reversed.
                    StartPoint = new Point(inputs[2].GetInput() as Point);
                    EndPoint = new Point(inputs[1].GetInput() as Point);
                }
            }

            // Sanity check
            if(ContourPlate == null)
            {
                IsValid = false;
            }
        }
        catch
        {
            // Any exception ends here and only marks the component invalid, for example when there
            // are too few inputs for index 1 or 2. Values assigned before the failure are kept.
            IsValid = false;
        }
    }

    // Check middle points
    void CheckMiddlePoints(Identifier input)
    {
        // Just in case
        Component com = Model.SelectModelObject(input) as Component;
        // input identifies a component; Select loads it from the model before its dynamic property
        // is read.
        com.Select();

        // Get all contour points
        string info = string.Empty;
        // The whole edge list comes back as one string in info, which starts out empty.
        com.GetDynamicStringProperty(ResourceStrings.GetString(13467), ref info);
        // Records are split on one separator with empty entries dropped, so an empty string yields
        // zero records and HasPoints false.
        string[] vals = info.Split(new string[] { ResourceStrings.GetString(13481) }, StringSplitOptions.RemoveEmptyEntries);
        // Fields inside a record use a second separator and keep empty entries, so positions stay
        // fixed. Each record needs nine fields: 0 to 2 are the start X, Y and Z, 3 to 5 the end X,
        // Y and Z, and 6 to 8 become the tuple's three strings.
        string[] separator = new string[] { ResourceStrings.GetString(13483) };

        // Exist middle line
        HasPoints = vals.Length == 0 ? false : true;

        // Check data
        try
        {
            // Foreach values
            foreach(string val in vals)
            {
                // Convert to vals
                string[] str = val.Split(separator, StringSplitOptions.None);

                // Start pt
                Point start = new Point(double.Parse(str[0]), double.Parse(str[1]), double.Parse(str[2]));

                // End pt
                Point end = new Point(double.Parse(str[3]), double.Parse(str[4]), double.Parse(str[5]));

                // Add
                EdgePoints.Add(new Tuple<Point, Point, string, string, string>(start, end, str[6], str[7], str[8]));
            }
        }
        catch(Exception ex)
        {
            ex.ToString();

            // A short record, or a number that double.Parse cannot read in the current culture,
            // stops the loop and clears HasPoints. Tuples added for earlier records stay in
            // EdgePoints.
            HasPoints = false;
        }
    }

    // Set default values (if needed)
    void SetDefaultValues()
    {
        // Values
        if(plugin.IsDefaultValue(ElemStartSize))
        {
            // Each size the plugin reports as its default becomes 0, and each default count
            // becomes null, so an unset count stays distinct from an explicit one.
            ElemStartSize = 0d;
        }

        if(plugin.IsDefaultValue(ElemStartCount.Value))
        {
            ElemStartCount = null;
        }

        if(plugin.IsDefaultValue(ElemStartAfSize))
        {
            ElemStartAfSize = 0d;
        }

        if(plugin.IsDefaultValue(ElemStartAfCount.Value))
        {
            ElemStartAfCount = null;
        }

        if(plugin.IsDefaultValue(ElemEndAfSize))
        {
            ElemEndAfSize = 0d;
        }

        if(plugin.IsDefaultValue(ElemEndAfCount.Value))
        {
            ElemEndAfCount = null;
        }

        if(plugin.IsDefaultValue(ElemEndSize))
        {
            ElemEndSize = 0d;
        }

        if(plugin.IsDefaultValue(ElemEndCount.Value))
        {
            ElemEndCount = null;
        }

        // The offsets fall back to each other. Both default gives 0 and 0; if only one is default
        // it copies the other, so StartOffset default with EndOffset 50 leaves both at 50.
        if(plugin.IsDefaultValue(StartOffset) && plugin.IsDefaultValue(EndOffset))
        {
            StartOffset = 0d;
            EndOffset = 0d;
        }
        else if(plugin.IsDefaultValue(StartOffset))
        {
            StartOffset = EndOffset;
        }
        else if(plugin.IsDefaultValue(EndOffset))
        {
            EndOffset = StartOffset;
        }

        if(plugin.IsDefaultValue(ElemOffset))
        {
            ElemOffset = 0d;
        }

        // A default or non-positive width becomes 10; Compare.LE from cs_net_lib does the test
        // against zero.
        if(plugin.IsDefaultValue(PlateWidth) || Compare.LE(PlateWidth, 0d))
        {
            PlateWidth = 10d;
        }
        // Rounded to a whole number with Math.Round's default to-even rule, so 12.6 becomes 13 and
        // 12.5 becomes 12.
        PlateWidth = Math.Round(PlateWidth, 0);

        // Settings
        Tekla.Structures.ComponentOptions opt = new Tekla.Structures.ComponentOptions();
        // Numbering fallbacks come from the Tekla component options. Default prefixes and start
        // numbers take the welded-part or loose-assembly values, or empty text and 0 when those
        // options are defaults too.
        Tekla.Structures.TeklaStructuresSettings.GetOptions(ref opt);

        // Plates
        if(plugin.IsDefaultValue(PlatePrefix))
        {
            if(plugin.IsDefaultValue(opt.PartWeldedToPrimaryPositionPrefix))
            {
                PlatePrefix = string.Empty;
            }
            else
            {
                PlatePrefix = opt.PartWeldedToPrimaryPositionPrefix;
            }
        }

        // Assembly
        if(plugin.IsDefaultValue(AssemblyPrefix))
        {
            if(plugin.IsDefaultValue(opt.AssemblyLoosePartPositionPrefix))
            {
                AssemblyPrefix = string.Empty;
            }
            else
            {
                AssemblyPrefix = opt.AssemblyLoosePartPositionPrefix;
            }
        }
        if(plugin.IsDefaultValue(AssemblyStartNumber))
        {
            if(plugin.IsDefaultValue(opt.AssemblyLoosePartStartNumber))
            {
                AssemblyStartNumber = 0;
            }
            else
            {
                AssemblyStartNumber = opt.AssemblyLoosePartStartNumber;
            }
        }
        
        // Number of plate
        if(plugin.IsDefaultValue(PlateStartNumber))
        {
            if(plugin.IsDefaultValue(opt.PartWeldedToPrimaryStartNumber))
            {
                PlateStartNumber = 0;
            }
            else
            {
                PlateStartNumber = opt.PartWeldedToPrimaryStartNumber;
            }
        }

        // Material
        if(plugin.IsDefaultValue(PlateMaterial))
        {
            // The material takes one resource entry, while the plate, assembly, rest and end names
            // below all share another.
            PlateMaterial = ResourceStrings.GetString(13485);
        }

        // Name
        if(plugin.IsDefaultValue(PlateName))
        {
            PlateName = ResourceStrings.GetString(13490);
        }

        // Assembly name
        if(plugin.IsDefaultValue(AssemblyName))
        {
            AssemblyName = ResourceStrings.GetString(13490);
        }

        // Rest name
        if(plugin.IsDefaultValue(PlateRestName))
        {
            PlateRestName = ResourceStrings.GetString(13490);
        }

        // End name
        if(plugin.IsDefaultValue(PlateEndName))
        {
            PlateEndName = ResourceStrings.GetString(13490);
        }

        // Class
        if(plugin.IsDefaultValue(PlateClass) || PlateClass <= 0)
        {
            // Each of the three classes is raised to 1 when it is default or not positive, so a
            // class of 0 or -3 becomes 1.
            PlateClass = 1;
        }

        // End comment
        if(plugin.IsDefaultValue(PlateEndComment))
        {
            // Default comments become empty text, here and for the rest and main comments below.
            PlateEndComment = string.Empty;
        }
        
        // End class
        if(plugin.IsDefaultValue(PlateEndClass) || PlateEndClass <= 0)
        {
            PlateEndClass = 1;
        }

        // Rest comment
        if(plugin.IsDefaultValue(PlateRestComment))
        {
            PlateRestComment = string.Empty;
        }

        // Comment
        if(plugin.IsDefaultValue(PlateComment))
        {
            PlateComment = string.Empty;
        }

        // Rest class
        if(plugin.IsDefaultValue(PlateRestClass) || PlateRestClass <= 0)
        {
            PlateRestClass = 1;
        }

        // Filename
        if(plugin.IsDefaultValue(ConfigurationFile) || ConfigurationFile == string.Empty)
        {
            // An empty or default configuration file name falls back to a name taken from the
            // resources.
            ConfigurationFile = ResourceStrings.GetString(14382);
        }

        // Depth
        if(plugin.IsDefaultValue(PlateDepthValue))
        {
            // A default depth value becomes 0, whatever depth type PlateDepth holds.
            PlateDepthValue = 0d;
        }
        
        // Set other values to default (if different method)
        if(CreatingMethod != CreationMethod.ByElements)
        {
            // For ByEndPoint and ByContour, the start count and size are overwritten with 0 after
            // the default handling above. These methods therefore see a start count of 0, not
            // null.
            ElemStartCount = 0;
            ElemStartSize = 0d;

            if(CreatingMethod == CreationMethod.ByEndPoint)
            {
                // ByEndPoint also drops the end offset to 0, even when the offset fallback above
                // had copied StartOffset into it.
                EndOffset = 0d;
            }
        }
    }
}
