using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

/// <summary>The layout, its representation and the technical points, run behind the licence check through the plug-in's Hub and its private Run().</summary>
public class LayoutTests
{
    private static readonly Point First = new Point(0, 0, 0), Second = new Point(6000, 0, 0);

    private static ContourPlate Panel()
    {
        TestModel.Clear();
        return TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
    }

    private static string Lay(ContourPlate panel, Point first, Point second, string edgePoints, params (string, object)[] settings)
    {
        return TestModel.Run(TestModel.Plugin(TestModel.Data(settings), edgePoints), TestModel.Inputs(panel, first, second));
    }

    private static string Ranges(ContourPlate panel) => string.Join(" ", TestModel.Ranges(panel));

    private static string UserProperty(ModelObject modelObject)
    {
        string value = null;
        modelObject.GetUserProperty(ResourceStrings.GetString(14577), ref value);
        return value;
    }

    private static string EdgeLine(double fromX, double toX, string label, string comment, string code) =>
        string.Join(ResourceStrings.GetString(13483), fromX, 0, 0, toX, 0, 0, label, comment, code);

    [Fact]
    public void ByElementsLaysStartAndEndElementsWithFillerBetween()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("ElemStartSize", 600), ("ElemStartCount", 2), ("ElemEndSize", 600), ("ElemEndCount", 2), ("ElemOffset", 10), ("TypeOfRepre", 0));
        Assert.Equal("0..600 610..1210 1220..5080 5090..5690 5700..6000", Ranges(panel));
    }

    [Theory]
    [InlineData(0, 1000, 6000, "1000..2000 2000..3000 3000..4000 4000..4750 4750..5250 5250..5750 5750..6000")]
    [InlineData(2, 1000, 6000, "0..1000 1000..2000 2000..3000 3000..4000 4000..4500 4500..5000 5000..5500 5500..6000")]
    [InlineData(1, 0, 4000, "0..1000 1000..2000 2000..3000 3000..3500 3500..4000")]
    public void CreationMethodDecidesWhereTheLayoutBeginsAndEnds(int method, double startX, double endX, string expected)
    {
        ContourPlate panel = Panel();
        Lay(panel, new Point(startX, 0, 0), new Point(endX, 0, 0), null, ("CreatingMehtod", method), ("ElemStartAfSize", 1000), ("ElemEndSize", 500), ("TypeOfRepre", 0));
        Assert.Equal(expected, Ranges(panel));
    }

    [Theory]
    [InlineData(1, "0..600 600..1200 1200..1700 1700..2300 3400..4000 2900..3400 2300..2900")]
    [InlineData(2, "0..600 600..1200 1200..1700 1700..2300 5400..6000 4800..5400 4200..4800 4100..4200 3500..4100 2900..3500 2300..2900")]
    public void MirrorLaysASecondPassFromTheFarEnd(int mirror, string expected)
    {
        ContourPlate panel = Panel();
        Lay(panel, First, new Point(2000, 0, 0), null, ("MirrorLayout", mirror), ("ElemStartSize", 600), ("ElemEndSize", 600), ("TypeOfRepre", 0));
        Assert.Equal(expected, Ranges(panel));
    }

    [Fact]
    public void AlternateLayoutRunsFromTheSecondPickToTheFirst()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, new Point(2000, 0, 0), null, ("TypeOfLayout", 1), ("ElemStartSize", 600), ("ElemEndSize", 600), ("TypeOfRepre", 0));
        Assert.Equal("1400..2000 800..1400 300..800 0..300", Ranges(panel));
    }

    [Fact]
    public void AStartOffsetAloneIsAlsoTakenOffTheEnd()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("StartOffset", 200), ("ElemStartSize", 1000), ("TypeOfRepre", 0));
        Assert.Equal("200..1200 1200..2200 2200..3200 3200..4200 4200..5200 5200..5800", Ranges(panel));
    }

    [Fact]
    public void EachKindOfPieceTakesItsOwnClassNameAndComment()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("TypeOfRepre", 0),
            ("PLName", "Plate"), ("PLClass", 3), ("PLComment", "plate"),
            ("PLEndName", "End"), ("PLEndClass", 4), ("PLEndComment", "end"),
            ("PLRestName", "Rest"), ("PLRestClass", 5), ("PLRestComment", "rest"),
            ("ElemStartSize", 600), ("ElemStartCount", 1), ("ElemStartAfSize", 900), ("ElemStartAfCount", 1),
            ("ElemEndSize", 600), ("ElemEndCount", 1), ("ElemEndAfSize", 800), ("ElemEndAfCount", 1));
        Assert.Equal(new[] { "End 4 end", "Plate 3 plate", "Rest 5 rest", "Plate 3 plate", "End 4 end" },
            TestModel.Pieces(panel).Select(p => p.Name + " " + p.Class + " " + UserProperty(p)));
        Assert.Equal("0..600 600..1500 1500..4900 4900..5700 5700..6000", Ranges(panel));
    }

    [Fact]
    public void EdgeLinesCutPiecesThatCarryEachLinesLabelCommentAndCode()
    {
        ContourPlate panel = Panel();
        string lines = EdgeLine(1000, 3000, "A", "7", "codeA") + ResourceStrings.GetString(13481) + EdgeLine(3000, 5000, "B", "8", "codeB");
        Lay(panel, First, Second, lines, ("TypeOfRepre", 0), ("ElemStartSize", 600));
        Assert.Equal("1000..3000 3000..5000", Ranges(panel));
        Assert.Equal(new[] { "A 7 codeA", "B 8 codeB" }, TestModel.Pieces(panel).Select(p => p.Name + " " + p.Class + " " + UserProperty(p)));
    }

    [Fact]
    public void EdgeLinesKeepEveryPieceBetweenTheLines()
    {
        TestModel.Clear();
        // A plate open to the left: the strip between X 500 and 2000 falls into two arms.
        ContourPlate panel = TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400, 0, 1600, 3000, 1600, 3000, 800, 0, 800);
        Lay(panel, First, Second, EdgeLine(2000, 500, "A", "7", "code"), ("TypeOfRepre", 0));
        Assert.Equal(new[] { "1600..2400", "0..800" }, TestModel.Pieces(panel).Select(p => TestModel.RangeOf(p, point => point.Y)));
    }

    [Fact]
    public void UnreadableEdgePointsFallBackToTheLayoutBySizes()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, EdgeLine(1000, 3000, "A", "7", "code").Replace("3000", "x"), ("TypeOfRepre", 0), ("ElemStartSize", 3000));
        Assert.Equal("0..3000 3000..6000", Ranges(panel));
    }

    [Fact]
    public void OutlineDrawsEachPieceAsAClosedOutline()
    {
        ContourPlate panel = Panel();
        string drawn = Lay(panel, First, Second, null, ("TypeOfRepre", 2), ("ElemStartSize", 3000));
        Assert.Equal(new[]
        {
            "line (3000, 0, 10) (0, 0, 10)", "line (0, 0, 10) (0, 2400, 10)", "line (0, 2400, 10) (3000, 2400, 10)", "line (3000, 2400, 10) (3000, 0, 10)",
            "line (6000, 0, 10) (3000, 0, 10)", "line (3000, 0, 10) (3000, 2400, 10)", "line (3000, 2400, 10) (6000, 2400, 10)", "line (6000, 2400, 10) (6000, 0, 10)",
        }, drawn.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0));
        Assert.Single(TestModel.Model.GetAllObjects().OfType<Part>());
    }

    [Fact]
    public void ComponentRepresentationInsertsAPolygonComponentForEachPiece()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("TypeOfRepre", 1), ("ElemStartSize", 3000), ("Offset", 2));
        List<Component> components = TestModel.Objects<Component>().Skip(1).ToList();
        Assert.Equal(new[] { 90000098, 90000098 }, components.Select(c => c.Number));
        Assert.Equal(new[] { "0..3000", "3000..6000" }, components.Select(c => TestModel.Range(((Polygon)c.GetComponentInput().Inputs[0]).Points.Cast<Point>())));
        Assert.All(components.SelectMany(c => ((Polygon)c.GetComponentInput().Inputs[0]).Points.Cast<Point>()), p => Assert.Equal(-10, p.Z, 6));
        Assert.Single(TestModel.Objects<ContourPlate>());
    }

    [Fact]
    public void RepresentationThreeCreatesNothing()
    {
        ContourPlate panel = Panel();
        string drawn = Lay(panel, First, Second, null, ("TypeOfRepre", 3), ("ElemStartSize", 3000));
        Assert.Equal(string.Empty, drawn);
        Assert.Equal(2, TestModel.Model.GetAllObjects().Count(o => !(o is Assembly)));
    }

    [Theory]
    [InlineData(0, 0, false)]
    [InlineData(1, 2, false)]
    [InlineData(2, 0, true)]
    public void JoinWeldsThePiecesOrPutsThemInThePanelsAssembly(int join, int welds, bool shared)
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("TypeOfRepre", 0), ("ElemStartSize", 3000), ("PLJoin", join), ("AssName", "Roof"), ("AssPrefix", "R"), ("AssStartNumber", 7));
        List<ContourPlate> pieces = TestModel.Pieces(panel);
        Assert.Equal(welds, TestModel.Objects<Weld>().Count(w => w.MainObject == panel && pieces.Contains(w.SecondaryObject)));
        Assert.All(pieces, p => Assert.Equal(shared, p.GetAssembly() == panel.GetAssembly()));
        Assert.All(pieces, p => Assert.Equal("Roof R 7", p.GetAssembly().Name + " " + p.GetAssembly().AssemblyNumber.Prefix + " " + p.GetAssembly().AssemblyNumber.StartNumber));
    }

    [Theory]
    [InlineData(1, 2, Position.DepthEnum.FRONT, -10)]
    [InlineData(2, int.MinValue, Position.DepthEnum.BEHIND, 10)]
    [InlineData(3, 1, Position.DepthEnum.MIDDLE, 0)]
    public void PlatesTakeTheirDepthAndTheirLevelOnThePanel(int depth, int offset, Position.DepthEnum expected, double z)
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("TypeOfRepre", 0), ("ElemStartSize", 3000), ("PLDepth", depth), ("Offset", offset), ("PLDepthValue", 5), ("PLWidth", 40), ("PLMaterial", "C24"));
        Assert.All(TestModel.Pieces(panel), p =>
        {
            Assert.Equal(expected, p.Position.Depth);
            Assert.Equal(5, p.Position.DepthOffset);
            Assert.Equal(ResourceStrings.GetString(14539) + "40 C24", p.Profile.ProfileString + " " + p.Material.MaterialString);
            Assert.All(p.Contour.ContourPoints.Cast<Point>(), point => Assert.Equal(z, point.Z, 6));
        });
    }

    [Fact]
    public void TechnicalPointsComponentFollowsEachPieceWhenUseM059IsSet()
    {
        ContourPlate panel = Panel();
        Lay(panel, First, Second, null, ("TypeOfRepre", 2), ("ElemStartSize", 3000), ("UseM059", 1), ("ConfigurationFile", "points"));
        List<Component> components = TestModel.Objects<Component>().Where(c => c.Number == 90000063).ToList();
        Assert.Equal(2, components.Count);
        Assert.All(components, c =>
        {
            Assert.Equal("points", c.AttributesFile);
            Assert.Equal(new[] { "(3000, 0, 10)", "(3000, 2400, 10)", "(0, 800, 10)", "(0, 1600, 10)" }, c.GetComponentInput().Inputs.Cast<object>().Skip(1).Select(i => i.ToString()));
        });
        Assert.Equal("0..3000", TestModel.Range(((Polygon)components[0].GetComponentInput().Inputs[0]).Points.Cast<Point>()));
    }
}
