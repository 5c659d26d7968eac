/// <summary>
/// Turns a list of labelled panel points into model objects placed against the owner's host contour
/// plate: a polygon-input component, a new contour plate with numbering, class, name, join and user
/// property, or on-screen outline lines. Each method reads the host plate's solid bounding box and
/// sets point heights from the owner's Offset setting. Bottom uses the box's minimum Z, and values
/// other than Top and Bottom use the Z of the centre point computed from the box corners. For Top,
/// CreateContourPlate uses the maximum Z and the other two methods keep the input Z. The owner
/// component holds every setting read here, and this class keeps no other state.
/// </summary>
internal class PolygonComponentBuilder
{
    private ContourPlateComponent plateComponent;

    public PolygonComponentBuilder(ContourPlateComponent owner)
    {
        plateComponent = owner;
    }

    public void InsertPolygonComponent(System.Collections.Generic.List<PanelGeometry.LabeledPoint> points)
    {
        // Any exception raised while reading the solid, building the input or inserting is caught
        // and dropped, so the caller gets no sign of whether the component was placed.
        try
        {
            Tekla.Structures.Model.Solid solid = plateComponent.ContourPlate.GetSolid();
            // Only the Z of this point is used, and only for offset values other than Top and
            // Bottom.
            Tekla.Structures.Geometry3d.Point middle = cs_net_lib.Geo.GetCenterPoint3D(
                solid.MinimumPoint, 
                solid.MaximumPoint);
            Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();
            for (int i = 0; i < points.Count; i++)
            {
                // Each vertex is a copy, so changing its Z leaves the caller's points untouched.
                Tekla.Structures.Geometry3d.Point vertex = 
                    new Tekla.Structures.Geometry3d.Point(points[i]);
                // Top keeps the vertex Z as given, Bottom moves it to the solid's lowest Z, and
                // any other offset moves it to the middle Z; X and Y never change.
                switch (plateComponent.Offset)
                {
                    case ContourPlateComponent.OffsetKind.Top:
                        break;

                    case ContourPlateComponent.OffsetKind.Bottom:
                        vertex.Z = solid.MinimumPoint.Z;
                        break;

                    default:
                        vertex.Z = middle.Z;
                        break;
                }
                polygon.Points.Add(vertex);
            }
            Tekla.Structures.Model.ComponentInput componentInput = 
                new Tekla.Structures.Model.ComponentInput();
            componentInput.AddInputPolygon(polygon);
            Tekla.Structures.Model.Component component = new 
                Tekla.Structures.Model.Component(componentInput);
            // The component is picked by the owner's PolygonComponentNumber and its attributes
            // come from a named attribute file; three attributes are then overwritten with 0, 0
            // and 1 before Insert.
            component.Number = ContourPlateComponent.PolygonComponentNumber;
            component.LoadAttributesFromFile(
                ResourceStrings.GetString(14382));
            component.SetAttribute(ResourceStrings.GetString(14393), 
                0);
            component.SetAttribute(ResourceStrings.GetString(14398),
                 0);
            component.SetAttribute(ResourceStrings.GetString(14533), 
                1);
            component.Insert();
        }
        catch
        {
        }
    }

    public void CreateContourPlate(System.Collections.Generic.List<PanelGeometry.LabeledPoint> points, int index)
    {
        // Only the ContourPlates representation creates anything; every other TypeOfRepresentation
        // value leaves the model unchanged.
        switch (plateComponent.TypeOfRepresentation)
        {
            case ContourPlateComponent.RepresentationType.ContourPlates:
                {
                    Tekla.Structures.Model.Solid solid = plateComponent.ContourPlate.GetSolid();
                    Tekla.Structures.Geometry3d.Point middle = 
                        cs_net_lib.Geo.GetCenterPoint3D(solid.MinimumPoint, 
                        solid.MaximumPoint);
                    Tekla.Structures.Model.ContourPlate contourPlate = new Tekla.Structures.Model.ContourPlate();
                    // PlateDepth sets the new plate's depth position against its contour (Top to
                    // FRONT, Bottom to BEHIND, anything else to MIDDLE), and PlateDepthValue adds
                    // a depth offset on top of that position.
                    switch (plateComponent.PlateDepth)
                    {
                        case ContourPlateComponent.OffsetKind.Top:
                            contourPlate.Position.Depth = 
                                Tekla.Structures.Model.Position.DepthEnum.FRONT;
                            break;

                        case ContourPlateComponent.OffsetKind.Bottom:
                            contourPlate.Position.Depth = 
                                Tekla.Structures.Model.Position.DepthEnum.BEHIND;
                            break;

                        default:
                            contourPlate.Position.Depth = 
                                Tekla.Structures.Model.Position.DepthEnum.MIDDLE;
                            break;
                    }
                    contourPlate.Position.DepthOffset = 
                        plateComponent.PlateDepthValue;
                    // This reverses the caller's list in place, so the contour points are added in
                    // reverse order and the caller sees the reversed list afterwards. It also
                    // means points[0] below is the last point of the list as it was passed in.
                    points.Reverse();
                    foreach (PanelGeometry.LabeledPoint q in points)
                    {
                        Tekla.Structures.Model.ContourPoint contourPoint = 
                            new Tekla.Structures.Model.ContourPoint(q, null);
                        // Unlike InsertPolygonComponent, Top here moves every contour point to the
                        // solid's maximum Z instead of keeping its own Z.
                        switch (plateComponent.Offset)
                        {
                            case ContourPlateComponent.OffsetKind.Top:
                                contourPoint.Z = solid.MaximumPoint.Z;
                                break;
                            case ContourPlateComponent.OffsetKind.Bottom:
                                contourPoint.Z = solid.MinimumPoint.Z;
                                break;
                            default:
                                contourPoint.Z = middle.Z;
                                break;
                        }
                        contourPlate.AddContourPoint(contourPoint);
                    }
                    // The profile string is a fixed prefix followed by PlateWidth as a whole
                    // number. For a floating-point width, System.Convert.ToInt32 rounds to the
                    // nearest integer with halves going to the even neighbour, so 12.5 gives 12
                    // and 13.5 gives 14.
                    contourPlate.Profile.ProfileString = ResourceStrings.GetString(14539) + 
                        System.Convert.ToInt32(plateComponent.PlateWidth).ToString();
                    contourPlate.Material.MaterialString =
                         plateComponent.PlateMaterial;
                    contourPlate.PartNumber.Prefix = 
                        plateComponent.PlatePrefix;
                    contourPlate.PartNumber.StartNumber = 
                        plateComponent.PlateStartNumber;
                    contourPlate.AssemblyNumber.Prefix = 
                        plateComponent.AssemblyPrefix;
                    contourPlate.AssemblyNumber.StartNumber = 
                        plateComponent.AssemblyStartNumber;
                    contourPlate.Class = 
                        plateComponent.PlateClass.ToString();
                    contourPlate.Name = plateComponent.PlateName;
                    // Defaults that apply when the first point is neither EndElement, StartElement, Filler nor
                    // ContourSegment. Those four kinds overwrite the class, the name and this value in the
                    // branches below.
                    string value = plateComponent.PlateComment;
                    // The kind of points[0], taken after the reversal above, picks the settings:
                    // EndElement and StartElement use the end settings, and Filler uses the rest
                    // settings.
                    if (points[0].Kind == PanelGeometry.PartKind.EndElement || points[0].Kind == PanelGeometry.PartKind.StartElement)
                    {
                        contourPlate.Class = 
                            plateComponent.PlateEndClass.ToString();
                        contourPlate.Name = plateComponent.PlateEndName;
                        value = plateComponent.PlateEndComment;
                    }
                    else if (points[0].Kind == PanelGeometry.PartKind.Filler)
                    {
                        contourPlate.Class = 
                            plateComponent.PlateRestClass.ToString();
                        contourPlate.Name = plateComponent.PlateRestName;
                        value = plateComponent.PlateRestComment;
                    }
                    else if (points[0].Kind == PanelGeometry.PartKind.ContourSegment)
                    {
                        contourPlate.Class = 
                            points[0].Comment;
                        contourPlate.Name = 
                            points[0].Label;
                        // For ContourSegment points the point's own Comment, Label and Code fields become
                        // the class, the name and the user property, instead of the component
                        // settings.
                        value = points[0].Code;
                    }
                    // The label comes from formatting a resource string with the index argument,
                    // so calls with different indexes give different labels.
                    contourPlate.SetLabel(string.Format(
                        ResourceStrings.GetString(14540), index));
                    // The join, the assembly numbering and the user property are applied only when
                    // Insert reports success. If Insert fails, the method ends without further
                    // changes.
                    if (contourPlate.Insert())
                    {
                        // Weld welds the host plate, as main object, to the new plate with a
                        // square butt weld. Assembly adds the new plate to the host's assembly.
                        // Any other join value removes the new plate from the host's assembly, and
                        // that assembly is then saved with Modify.
                        switch (plateComponent.PlateJoin)
                        {
                            case ContourPlateComponent.PlateJoinType.Weld:
                                {
                                    Tekla.Structures.Model.Weld weld = 
                                        new Tekla.Structures.Model.Weld();
                                    weld.MainObject = 
                                        plateComponent.ContourPlate;
                                    weld.SecondaryObject = 
                                        contourPlate;
                                    weld.TypeAbove = Tekla.Structures.Model.BaseWeld.WeldTypeEnum.WELD_TYPE_SQUARE_GROOVE_SQUARE_BUTT;
                                    weld.Insert();
                                    break;
                                }
                            case ContourPlateComponent.PlateJoinType.Assembly:
                                {
                                    Tekla.Structures.Model.Assembly parentAssembly = 
                                        plateComponent.ContourPlate.GetAssembly();
                                    parentAssembly.Add(
                                        contourPlate);
                                    parentAssembly.Modify();
                                    break;
                                }
                            default:
                                {
                                    Tekla.Structures.Model.Assembly ownAssembly = 
                                        plateComponent.ContourPlate.GetAssembly();
                                    ownAssembly.Remove(
                                        contourPlate);
                                    ownAssembly.Modify();
                                    break;
                                }
                        }
                        // The assembly is read only after the join step, so the name and numbering
                        // below go to the assembly the new plate belongs to after that step.
                        Tekla.Structures.Model.Assembly assembly = 
                            contourPlate.GetAssembly();
                        assembly.Name = plateComponent.AssemblyName;
                        assembly.AssemblyNumber.StartNumber = plateComponent.AssemblyStartNumber;
                        assembly.AssemblyNumber.Prefix = 
                            plateComponent.AssemblyPrefix;
                        assembly.Modify();
                        
                        // The user property gets the value chosen above from the first point's
                        // kind, and Modify is then called on the plate.
                        contourPlate.SetUserProperty(ResourceStrings.GetString(14577), 
                            value);
                        contourPlate.Modify();
                    }

                break;
            }
        }
    }

    public void DrawProfileOutline(System.Collections.Generic.List<PanelGeometry.LabeledPoint> points)
    {
        Tekla.Structures.Model.Solid solid = plateComponent.ContourPlate.GetSolid();
        Tekla.Structures.Geometry3d.Point middle = 
            cs_net_lib.Geo.GetCenterPoint3D(
                solid.MinimumPoint, 
            solid.MaximumPoint);
        // Draws a closed outline because the index wraps to 0 after the last point. Four points
        // draw the edges 0-1, 1-2, 2-3 and 3-0, a single point draws one zero-length line from
        // itself to itself, and an empty list draws nothing.
        for (int i = 0; i < points.Count; i++)
        {
            int next = i + 1;
            if (next >= points.Count)
            {
                next = 0;
            }
            Tekla.Structures.Geometry3d.Point start = 
                new Tekla.Structures.Geometry3d.Point(points[i]);
            Tekla.Structures.Geometry3d.Point end = 
                new Tekla.Structures.Geometry3d.Point(points[next]);
            // Both ends of each edge get the same height rule as in InsertPolygonComponent, so
            // every edge lies at one Z unless Top keeps differing input heights.
            switch (plateComponent.Offset)
            {
                case ContourPlateComponent.OffsetKind.Bottom:
                    start.Z = solid.MinimumPoint.Z;
                    end.Z = solid.MinimumPoint.Z;
                    break;
                case ContourPlateComponent.OffsetKind.Top:
                    break;
                default:
                    start.Z = middle.Z;
                    end.Z = middle.Z;
                    break;
            }
            cs_net_lib.UI.DrawLine(start, end);
        }
    }
}
