using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuavoVio;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>The plug-in's input and its run as the host calls them.</summary>
public class PluginTests
{
    private static List<PluginBase.InputDefinition> DefineInput(string picks)
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        Console.SetIn(new StringReader(picks));
        Console.SetOut(new StringWriter());
        try
        {
            return TestModel.Plugin(TestModel.Data()).DefineInput();
        }
        finally
        {
            Console.SetIn(input);
            Console.SetOut(output);
        }
    }

    [Fact]
    public void DefineInputTakesThePickedPlateAndTwoPoints()
    {
        TestModel.Clear();
        ContourPlate plate = TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
        List<PluginBase.InputDefinition> inputs = DefineInput(plate.Identifier + "\n0 0 0\n6000 0 0\n");
        Assert.Equal(new[] { plate.Identifier.ToString(), "(0, 0, 0)", "(6000, 0, 0)" }, inputs.Select(i => i.GetInput().ToString()));
    }

    [Fact]
    public void ACancelledPickOrAPartThatIsNoContourPlateGivesFewerInputs()
    {
        TestModel.Clear();
        ContourPlate plate = TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
        Beam beam = new Beam { StartPoint = new Point(0, 0, 0), EndPoint = new Point(1000, 0, 0) };
        beam.Insert();
        Assert.Single(DefineInput(plate.Identifier + "\n0 0 0\n"));
        Assert.Empty(DefineInput(beam.Identifier + "\n0 0 0\n6000 0 0\n"));
        Assert.Empty(DefineInput(string.Empty));
    }

    [Fact]
    public void RunCreatesNothingAsTheLicenceCheckRefuses()
    {
        TestModel.Clear();
        ContourPlate plate = TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
        QuavoVioPlugin plugin = TestModel.Plugin(TestModel.Data(("ElemStartSize", 600), ("TypeOfRepre", 0)));
        int before = TestModel.Model.GetAllObjects().Count;
        Assert.True(plugin.Run(TestModel.Inputs(plate, new Point(0, 0, 0), new Point(6000, 0, 0))));
        Assert.Equal(before, TestModel.Model.GetAllObjects().Count);
        Assert.Null(TestModel.Hub(plugin).ContourPlate);
    }
}
