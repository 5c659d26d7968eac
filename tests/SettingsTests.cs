using System.Collections.Generic;
using System.Linq;
using QuavoVio;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>The plug-in's settings as ContourPlateComponent maps them and fills in the unset ones.</summary>
public class SettingsTests
{
    private static ContourPlateComponent Hub(params (string, object)[] settings)
    {
        TestModel.Clear();
        return TestModel.Hub(TestModel.Plugin(TestModel.Data(settings)));
    }

    [Fact]
    public void UnsetValuesTakeTheirDefaults()
    {
        ContourPlateComponent hub = Hub();
        Assert.Equal(new object[] { 0d, null, 0d, null, 0d, null, 0d, null, 0d, 0d, 0d, 10d, 0d },
            new object[] { hub.ElemStartSize, hub.ElemStartCount, hub.ElemStartAfSize, hub.ElemStartAfCount, hub.ElemEndSize, hub.ElemEndCount,
                hub.ElemEndAfSize, hub.ElemEndAfCount, hub.StartOffset, hub.EndOffset, hub.ElemOffset, hub.PlateWidth, hub.PlateDepthValue });
        Assert.Equal(new[] { "S13485", "S13490", "S13490", "S13490", "S13490", "S14382", "", "", "", "", "" },
            new[] { hub.PlateMaterial, hub.PlateName, hub.AssemblyName, hub.PlateRestName, hub.PlateEndName, hub.ConfigurationFile,
                hub.PlateComment, hub.PlateEndComment, hub.PlateRestComment, hub.PlatePrefix, hub.AssemblyPrefix });
        Assert.Equal(new[] { 1, 1, 1, 0, 0 }, new[] { hub.PlateClass, hub.PlateEndClass, hub.PlateRestClass, hub.PlateStartNumber, hub.AssemblyStartNumber });
        Assert.Equal("ByElements Off Standard Top Zero Default TypeTwo False",
            string.Join(" ", hub.CreatingMethod, hub.MirrorLayout, hub.TypeOfLayout, hub.Offset, hub.PlateDepth, hub.PlateJoin, hub.TypeOfRepresentation, hub.UseM059));
    }

    [Theory]
    [InlineData(200, int.MinValue, 200, 200)]
    [InlineData(int.MinValue, 300, 300, 300)]
    [InlineData(200, 300, 200, 300)]
    public void AnOffsetGivenOnOneSideIsMirroredToTheOther(double start, double end, double expectedStart, double expectedEnd)
    {
        ContourPlateComponent hub = Hub(("StartOffset", start), ("EndOffset", end));
        Assert.Equal((expectedStart, expectedEnd), (hub.StartOffset, hub.EndOffset));
    }

    [Theory]
    [InlineData(12.6, 13)]
    [InlineData(-5, 10)]
    public void PlateWidthIsRoundedAndNeverBelowOrAtZero(double width, double expected)
    {
        Assert.Equal(expected, Hub(("PLWidth", width)).PlateWidth);
    }

    [Fact]
    public void PlateClassesAreAtLeastOne()
    {
        ContourPlateComponent hub = Hub(("PLClass", 0), ("PLEndClass", -2), ("PLRestClass", 4));
        Assert.Equal(new[] { 1, 1, 4 }, new[] { hub.PlateClass, hub.PlateEndClass, hub.PlateRestClass });
    }

    [Theory]
    [InlineData(1, "ByEndPoint", 0)]
    [InlineData(2, "ByContour", 300)]
    public void AnotherCreationMethodClearsTheStartElementAndByEndPointTheEndOffset(int method, string expected, double endOffset)
    {
        ContourPlateComponent hub = Hub(("CreatingMehtod", method), ("ElemStartSize", 600), ("ElemStartCount", 3), ("EndOffset", 300), ("StartOffset", 100));
        Assert.Equal(expected, hub.CreatingMethod.ToString());
        Assert.Equal((0d, (int?)0, endOffset), (hub.ElemStartSize, hub.ElemStartCount, hub.EndOffset));
    }

    [Theory]
    [InlineData("TypeOfRepre", 0, "TypeOfRepresentation", "ContourPlates")]
    [InlineData("TypeOfRepre", 1, "TypeOfRepresentation", "Component")]
    [InlineData("TypeOfRepre", 2, "TypeOfRepresentation", "Outline")]
    [InlineData("Offset", 1, "Offset", "Zero")]
    [InlineData("Offset", 2, "Offset", "Bottom")]
    [InlineData("PLJoin", 1, "PlateJoin", "Weld")]
    [InlineData("PLJoin", 2, "PlateJoin", "Assembly")]
    [InlineData("MirrorLayout", 1, "MirrorLayout", "Standard")]
    [InlineData("MirrorLayout", 2, "MirrorLayout", "Vertical")]
    [InlineData("TypeOfLayout", 1, "MirrorLayout", "Vertical")]
    [InlineData("TypeOfLayout", 1, "TypeOfLayout", "Alternate")]
    [InlineData("PLDepth", 1, "PlateDepth", "Top")]
    [InlineData("PLDepth", 2, "PlateDepth", "Bottom")]
    [InlineData("PLDepth", 3, "PlateDepth", "Top")]
    [InlineData("UseM059", 1, "UseM059", "True")]
    public void EachSettingMapsToItsValue(string field, int value, string property, string expected)
    {
        ContourPlateComponent hub = Hub((field, value));
        Assert.Equal(expected, typeof(ContourPlateComponent).GetProperty(property).GetValue(hub).ToString());
    }

    [Fact]
    public void ApplyInputsTakesThePlateAndPointsAndRejectsOtherInput()
    {
        TestModel.Clear();
        ContourPlate plate = TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
        Beam beam = new Beam();
        beam.Insert();
        QuavoVioPlugin plugin = TestModel.Plugin(TestModel.Data(("TypeOfLayout", 1)));
        ContourPlateComponent hub = TestModel.Hub(plugin);
        hub.ApplyInputs(TestModel.Inputs(plate, new Point(1, 0, 0), new Point(2, 0, 0)), plugin.Identifier);
        Assert.True(hub.IsValid);
        Assert.Equal((plate, 2d, 1d), (hub.ContourPlate, hub.StartPoint.X, hub.EndPoint.X));
        hub.ApplyInputs(new List<PluginBase.InputDefinition> { new PluginBase.InputDefinition(beam.Identifier) }, plugin.Identifier);
        Assert.False(hub.IsValid);
        ContourPlateComponent empty = TestModel.Hub(TestModel.Plugin(TestModel.Data()));
        empty.ApplyInputs(new List<PluginBase.InputDefinition>(), plugin.Identifier);
        Assert.False(empty.IsValid);
    }
}
