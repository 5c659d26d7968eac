/// <summary>
/// Places one model component, chosen by ContourPlateComponent.PointComponentNumber. Its input is a
/// polygon built from copies of the labelled points, followed by four single positions. The owner
/// component supplies the enable flag and the attribute file. Nothing is kept between calls, and
/// each call with the flag on inserts a new component.
/// </summary>
internal class PointComponentInserter
{
    private ContourPlateComponent plateComponent;

    public PointComponentInserter(ContourPlateComponent owner)
    {
        plateComponent = owner;
    }

    public void InsertPointComponent(System.Collections.Generic.List<PanelGeometry.LabeledPoint> points, Tekla.Structures.Geometry3d.Point coord_c0, Tekla.Structures.Geometry3d.Point coord_c1, Tekla.Structures.Geometry3d.Point coord_c2, Tekla.Structures.Geometry3d.Point coord_c3)
    {
        // With the owner's UseM059 flag off, the method returns before building any input, so no
        // component is added to the model.
        if (!plateComponent.UseM059)
        {
            return;
        }
        Tekla.Structures.Model.ComponentInput componentInput = new Tekla.Structures.Model.ComponentInput();
        Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();
        foreach (Tekla.Structures.Geometry3d.Point item in points)
        {
            polygon.Points.Add(new Tekla.Structures.Geometry3d.Point(item));
        }
        polygon.Points.Add(new Tekla.Structures.Geometry3d.Point());
        componentInput.AddInputPolygon(polygon);
        // The four corner positions go in after the polygon, in c0 to c3 order, each as a new
        // Point copy.
        componentInput.AddOneInputPosition(new Tekla.Structures.Geometry3d.Point(coord_c0));
        componentInput.AddOneInputPosition(new Tekla.Structures.Geometry3d.Point(coord_c1));
        componentInput.AddOneInputPosition(new Tekla.Structures.Geometry3d.Point(coord_c2));
        componentInput.AddOneInputPosition(new Tekla.Structures.Geometry3d.Point(coord_c3));
        Tekla.Structures.Model.Component component = new Tekla.Structures.Model.Component(componentInput);
        component.Number = ContourPlateComponent.PointComponentNumber;
        component.LoadAttributesFromFile(plateComponent.ConfigurationFile);
        component.Insert();
    }
}
