using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

public class LayoutTests
{
    private static readonly Point First = new Point(0, 0, 0), Second = new Point(6000, 0, 0);

    private static ContourPlate Panel()
    {
        TestModel.Clear();
        return TestModel.Plate(0, 0, 6000, 0, 6000, 2400, 0, 2400);
    }

    [Fact]
    public void ByElementsLaysStartAndEndElementsWithFillerBetween()
    {
        ContourPlate panel = Panel();
        var plugin = TestModel.Plugin(TestModel.Data(("ElemStartSize", 600), ("ElemStartCount", 2), ("ElemEndSize", 600), ("ElemEndCount", 2), ("ElemOffset", 10), ("TypeOfRepre", 0)));
        TestModel.Run(plugin, TestModel.Inputs(panel, First, Second));
        Assert.Equal(new[] { "0..600", "610..1210", "1220..5080", "5090..5690", "5700..6000" }, TestModel.Ranges(panel));
    }
}
