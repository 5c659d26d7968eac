using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using QuavoVio;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the model as the host holds it and joins the plug-in to it as the host does.</summary>
internal static class TestModel
{
    public static Model Model => new Model();

    public static void Clear()
    {
        foreach (ModelObject modelObject in Model.GetAllObjects())
            modelObject.Delete();
        Model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane());
    }

    /// <summary>A plate of thickness 20 in the global XY plane; corners as x, y pairs.</summary>
    public static ContourPlate Plate(params double[] corners)
    {
        ContourPlate plate = new ContourPlate();
        for (int i = 0; i < corners.Length; i += 2)
            plate.AddContourPoint(new ContourPoint(new Point(corners[i], corners[i + 1], 0), null));
        plate.Profile.ProfileString = "PL20";
        plate.Insert();
        return plate;
    }

    /// <summary>Settings as the host hands them in: unset fields hold its unset markers.</summary>
    public static StructuresData Data(params (string Name, object Value)[] values)
    {
        StructuresData data = new StructuresData();
        foreach (FieldInfo field in typeof(StructuresData).GetFields())
            field.SetValue(data, field.FieldType == typeof(string) ? (object)string.Empty : field.FieldType == typeof(int) ? (object)int.MinValue : (double)int.MinValue);
        foreach (var (name, value) in values)
        {
            FieldInfo field = typeof(StructuresData).GetField(name);
            field.SetValue(data, Convert.ChangeType(value, field.FieldType));
        }
        return data;
    }

    /// <summary>The plug-in with its own component in the model, the given edge-point property stored on it.</summary>
    public static QuavoVioPlugin Plugin(StructuresData data, string edgePoints = null)
    {
        Component own = new Component();
        own.Insert();
        if (edgePoints != null)
            own.SetDynamicStringProperty(ResourceStrings.GetString(13467), edgePoints);
        return new QuavoVioPlugin(data) { Identifier = own.Identifier };
    }

    public static ContourPlateComponent Hub(QuavoVioPlugin plugin) =>
        (ContourPlateComponent)typeof(QuavoVioPlugin).GetField("Hub", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);

    public static List<PluginBase.InputDefinition> Inputs(ContourPlate plate, Point first, Point second) =>
        new List<PluginBase.InputDefinition> { new PluginBase.InputDefinition(plate.Identifier), new PluginBase.InputDefinition(first), new PluginBase.InputDefinition(second) };

    /// <summary>Applies the inputs through the plug-in's Hub and runs its layout behind the licence check; returns what it printed.</summary>
    public static string Run(QuavoVioPlugin plugin, List<PluginBase.InputDefinition> inputs)
    {
        Hub(plugin).ApplyInputs(inputs, plugin.Identifier);
        TextWriter original = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            typeof(QuavoVioPlugin).GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
        }
        finally
        {
            Console.SetOut(original);
        }
        return output.ToString();
    }

    public static List<T> Objects<T>() => Model.GetAllObjects().OfType<T>().ToList();

    /// <summary>The plates that the run created (all but the panel plate), read back in global coordinates.</summary>
    public static List<ContourPlate> Pieces(ContourPlate panel) =>
        Objects<ContourPlate>().Where(plate => plate != panel && plate.Select()).ToList();

    public static List<string> Ranges(ContourPlate panel) =>
        Pieces(panel).Select(plate => Range(plate.Contour.ContourPoints.Cast<Point>())).ToList();

    /// <summary>The X range of a point list, rounded to whole units.</summary>
    public static string Range(IEnumerable<Point> points) => Math.Round(points.Min(p => p.X)) + ".." + Math.Round(points.Max(p => p.X));

    public static string RangeOf(ContourPlate plate, Func<Point, double> axis)
    {
        List<Point> points = plate.Contour.ContourPoints.Cast<Point>().ToList();
        return Math.Round(points.Min(axis)) + ".." + Math.Round(points.Max(axis));
    }
}
