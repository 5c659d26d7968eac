// Does the host program's part, and no more: puts a contour plate and the plug-in's component into
// the stand-in model, then runs the plug-in as the host does when a user runs it (DefineInput on
// one instance, Run on a new one), or opens its dialog.
//
//   ExampleHost x,y,z x,y,z ... thickness [Field=Value ...]   picks are typed on standard input
//   ExampleHost dialog
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuavoVio;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "dialog")
        {
            string formName = typeof(QuavoVioPlugin).GetCustomAttribute<PluginUserInterfaceAttribute>().Description;
            Application.Run((Form)Activator.CreateInstance(typeof(QuavoVioPlugin).Assembly.GetType(formName)));
            return;
        }

        ContourPlate plate = new ContourPlate();
        foreach (string arg in args.Where(a => a.Contains(",")))
        {
            double[] xyz = arg.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            plate.AddContourPoint(new ContourPoint(new Point(xyz[0], xyz[1], xyz[2]), null));
        }
        plate.Profile.ProfileString = "PL" + args.First(a => !a.Contains(",") && !a.Contains("="));
        plate.Insert();

        Component own = new Component { Name = typeof(QuavoVioPlugin).GetCustomAttribute<PluginAttribute>().Name };
        own.Insert();
        Console.WriteLine("plate " + plate.Identifier + ", plug-in component " + own.Identifier);

        StructuresData settings = Settings(args);
        List<PluginBase.InputDefinition> inputs = new QuavoVioPlugin(settings) { Identifier = own.Identifier }.DefineInput();
        Console.WriteLine("inputs: " + string.Join(" ", inputs.Select(i => i.GetInput())));
        bool result = new QuavoVioPlugin(settings) { Identifier = own.Identifier }.Run(inputs);
        Console.WriteLine("run returned " + result + "; licence " + (cs_net_lib.Security.GetInstance().ObtainPermission(false) ? "granted" : "refused"));

        Console.WriteLine("the model holds:");
        foreach (ModelObject modelObject in new Model().GetAllObjects())
        {
            string detail = modelObject is ContourPlate p ? " " + string.Join(" ", p.Contour.ContourPoints.Cast<Point>())
                : modelObject is Component c ? " number " + c.Number + " " + c.Name : string.Empty;
            Console.WriteLine("  " + modelObject.Identifier + " " + modelObject.GetType().Name + detail);
        }
    }

    /// <summary>The plug-in's settings by field name; fields not given hold the host's unset markers.</summary>
    private static StructuresData Settings(string[] args)
    {
        StructuresData data = new StructuresData();
        foreach (FieldInfo field in typeof(StructuresData).GetFields())
        {
            string given = args.Where(a => a.StartsWith(field.Name + "=")).Select(a => a.Substring(field.Name.Length + 1)).FirstOrDefault();
            object unset = field.FieldType == typeof(string) ? string.Empty : field.FieldType == typeof(int) ? (object)int.MinValue : (double)int.MinValue;
            field.SetValue(data, given == null ? unset : Convert.ChangeType(given, field.FieldType, CultureInfo.InvariantCulture));
        }
        return data;
    }
}
