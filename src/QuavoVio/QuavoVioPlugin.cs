/*
 * Builds panel pieces inside a picked contour plate in Tekla Structures. DefineInput collects the
 * plate and two points. Run then checks permission and moves the model work plane into the plate's
 * plane through three nested SetPlane scopes. In that plane it finds a flat outline of the plate
 * and either cuts it into strips between the edge lines held by Hub, or fills it with elements
 * laid from both ends towards each other. Each resulting polygon is drawn, inserted or created
 * according to Hub's representation setting, and point components may be added per polygon. Hub
 * holds all inputs and settings, and inputList is shared between DefineInput and Run.
 */
namespace QuavoVio
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Tekla.Structures;
    using Tekla.Structures.Geometry3d;
    using Tekla.Structures.Model;
    using Tekla.Structures.Model.UI;
    using Tekla.Structures.Plugins;
    using cs_net_lib;
    using LabeledPoint = PanelGeometry.LabeledPoint;
    using PartKind = PanelGeometry.PartKind;
    using TaggedLineSegment = PanelGeometry.TaggedLineSegment;
    using RepresentationType = ContourPlateComponent.RepresentationType;
    using CreationMethod = ContourPlateComponent.CreationMethod;
    using MirrorMode = ContourPlateComponent.MirrorMode;

    /// <summary>
    /// The UI attribute gives the full name of the form class that holds this plugin's attributes.
    /// </summary>
    [Plugin("CS_Timber_Roof_Net_Panel_m025")]
    [InputObjectDependency(InputObjectDependency.NOT_DEPENDENT)]
    [PluginUserInterfaceAttribute("QuavoVio.QuavoVioForm")]
    public class QuavoVioPlugin : PluginBase
    {
        /// <summary>
        /// Fixed distance of 1000 units. It places helper points for the face intersection and
        /// pushes layout lines past the panel's bounding box.
        /// </summary>
        private const double mm = 1000.0;

        private CSLocalization localization;

        /// <summary>
        /// Holds the picked plate, the picked points, the model, the element settings and the edge
        /// lines; nearly every step reads from it.
        /// </summary>
        private ContourPlateComponent Hub;

        /// <summary>
        /// Filled by DefineInput. Run uses whether it is still null to decide whether the inputs
        /// must be applied to Hub.
        /// </summary>
        private List<InputDefinition> inputList;

        /// <summary>
        /// Hub is built from the plugin's structures data before anything else reads its settings.
        /// </summary>
        public QuavoVioPlugin(StructuresData data)
        {
            Hub = new ContourPlateComponent(this, data);
            localization = new CSLocalization(ResourceStrings.GetString(14588));
        }

        public override List<InputDefinition> DefineInput()
        {
            // A new list is made on every call, so an earlier pick never leaks into this result.
            inputList = new List<InputDefinition>();

            Picker picker = new Picker();
            List<ContourPlate> contourPlateList = new List<ContourPlate>();
            try
            {
                string pickPointMsg = localization.GetText(ResourceStrings.GetString(13330));
                ModelObject modelObject = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, pickPointMsg);
                // The exact type is compared, so only a plain ContourPlate is accepted and any
                // other part is ignored without a message.
                if (modelObject != null && modelObject.GetType() == typeof(ContourPlate))
                {
                    contourPlateList.Add(modelObject as ContourPlate);
                    inputList.Add(new InputDefinition(contourPlateList[contourPlateList.Count - 1].Identifier));
                }
            }
            catch
            {
            }
            // The two points are asked for only when a plate was taken. A cancelled or failed pick
            // is swallowed, so the list can hold zero, one or three definitions.
            if (contourPlateList.Count > 0)
            {
                try
                {
                    string pickPointMsg = localization.GetText(ResourceStrings.GetString(13356));
                    Point point0 = picker.PickPoint(pickPointMsg);
                    pickPointMsg = localization.GetText(ResourceStrings.GetString(13512));
                    Point point1 = picker.PickPoint(pickPointMsg);
                    // Both points are added only after both picks succeed, so a single point is
                    // never returned.
                    inputList.Add(new InputDefinition(point0));
                    inputList.Add(new InputDefinition(point1));
                }
                catch
                {
                }
            }
            return inputList;
        }

        /// <summary>
        /// Always returns true, because every exception is swallowed. The wait cursor is reset
        /// after the work, on every path.
        /// </summary>
        public override bool Run(List<InputDefinition> input)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Security security = Security.GetInstance();
                security.SecretProgramNameString = ResourceStrings.GetString(13540);
                security.SecretVersionNumberString = ResourceStrings.GetString(13450);
                // Nothing is built unless permission is granted.
                if (security.ObtainPermission(true))
                {
                    Beam beamModel = new Beam();
                    beamModel.Class = ResourceStrings.GetString(13452);
                    beamModel.StartPoint = new Point(0, 0, 0);
                    beamModel.EndPoint = new Point(10, 0, 0);
                    beamModel.Profile.ProfileString = ResourceStrings.GetString(13461);
                    beamModel.Insert();
                    bool deleteResult = beamModel.Delete();
                    // Inputs are applied to Hub only when this instance has not run DefineInput
                    // itself.
                    if (inputList == null)
                    {
                        inputList = input;
                        Hub.ApplyInputs(inputList, Identifier);
                    }
                    // The geometry work starts only if Hub reports its inputs as valid.
                    if (Hub.IsValid)
                    {
                        Run();
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Element sizes must be positive, and a null count means no limit. For example, length 600
        /// with count null passes, while length 600 with count 0 and length 0 with count 3 both
        /// fail.
        /// </summary>
        private bool CanPlaceElement(double length, int? count)
        {
            return Compare.GT(length, 0) && (!count.HasValue || count > 0);
        }

        /// <summary>
        /// Places one element from the end side, moving bottomLeft to the left. Returns 0 when
        /// nothing can be placed, 1 when a point was added, and 2 when the step reached p1.
        /// bottomLeft is the caller's object and keeps the shift, and count is decremented, even on
        /// 2. The first placement while normalOverhangSideLeft is set uses baseThickness in place
        /// of overhangLeft, and the flag is then cleared.
        /// </summary>
        private int CalculateNewEndPosition(double overhangLeft, ref int? count, List<LabeledPoint> panelPointsList, Point p1, Point bottomLeft, PartKind partKind, ref bool normalOverhangSideLeft, double baseThickness)
        {
            int returnValue = 0;
            if (CanPlaceElement(overhangLeft, count))
            {
                returnValue = 1;
                if (normalOverhangSideLeft)
                {
                    bottomLeft.X -= baseThickness;
                    normalOverhangSideLeft = false;
                }
                else
                {
                    bottomLeft.X -= overhangLeft;
                }
                if (count.HasValue)
                {
                    count -= 1;
                }
                // Example: bottomLeft.X 5000, size 600, ElemOffset 20, p1.X 0. An EndElement point
                // is added at 4400 and a Filler point at 4380.
                if (Compare.GT(bottomLeft.X, p1.X))
                {
                    // Relabels the previous point, so the stretch from it to the new point belongs
                    // to this element kind.
                    panelPointsList[panelPointsList.Count - 1].Kind = partKind;
                    panelPointsList.Add(new LabeledPoint(bottomLeft, partKind));
                    bottomLeft.X -= Hub.ElemOffset;
                    panelPointsList.Add(new LabeledPoint(bottomLeft, PartKind.Filler));
                }
                else
                {
                    returnValue = 2;
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Sets up the plate's plane, extracts a flat outline of the plate and orients it. It then
        /// hands the outline to edge-line cutting or element layout. The work planes are ended in
        /// reverse order of Begin, and each level swallows its own exceptions.
        /// </summary>
        private void Run()
        {
            // Plate points
            GeometricPlane panelPlane;

            panelPlane = new GeometricPlane(Hub.ContourPlate.GetCoordinateSystem());

            // Turning the normal upwards gives the plane the same orientation whichever face of
            // the plate its coordinate system points to.
            bool isNormalVectorDown = Compare.LT(panelPlane.Normal.Z, 0);
            if (isNormalVectorDown)
            {
                // Turn the normal vector upwards
                panelPlane.Normal.X = -panelPlane.Normal.X;
                // The X, Y and Z components are negated together, so the normal keeps its line and
                // only its sense flips.
                panelPlane.Normal.Y = -panelPlane.Normal.Y;
                panelPlane.Normal.Z = -panelPlane.Normal.Z;
            }

            Point projectedMouse1;
            Point projectedMouse2;

            // The picked points are projected onto the plate plane, so the X direction built from
            // them lies in that plane.
            projectedMouse1 = Projection.PointToPlane(Hub.StartPoint, panelPlane);
            projectedMouse2 = Projection.PointToPlane(Hub.EndPoint, panelPlane);

            Hub.ContourPlate.Select();
            Solid solid;
            Point max;

            solid = Hub.ContourPlate.GetSolid();
            max = new Point();

            // For each axis, takes the bounding-box coordinate with the smaller absolute value.
            // For example, min X -200 and max X 3000 give -200; when both absolute values are
            // equal, the maximum is taken.
            if (Compare.GT(Math.Abs(solid.MaximumPoint.X), Math.Abs(solid.MinimumPoint.X)))
                max.X = solid.MinimumPoint.X;
            else
                max.X = solid.MaximumPoint.X;

            if (Compare.GT(Math.Abs(solid.MaximumPoint.Y), Math.Abs(solid.MinimumPoint.Y)))
                max.Y = solid.MinimumPoint.Y;
            else
                max.Y = solid.MaximumPoint.Y;

            if (Compare.GT(Math.Abs(solid.MaximumPoint.Z), Math.Abs(solid.MinimumPoint.Z)))
                max.Z = solid.MinimumPoint.Z;
            else
                max.Z = solid.MaximumPoint.Z;

            SetPlane setPlaneModel;
            setPlaneModel = new SetPlane(Hub.Model);

            List<DistancePoint> plateProjectedPoints;
            plateProjectedPoints = new List<DistancePoint>();

            // Each contour point is paired with this reference corner, and the Sort below orders
            // the points by DistancePoint's comparison.
            foreach (Point point in Hub.ContourPlate.Contour.ContourPoints)
            {
                plateProjectedPoints.Add(new DistancePoint(point, max));
                setPlaneModel.AddPoints(new Point[] { plateProjectedPoints[plateProjectedPoints.Count - 1] });
            }

            // After sorting, the first contour point becomes the origin of the panel plane. The X
            // axis runs from the first picked point to the second.
            plateProjectedPoints.Sort();
            setPlaneModel.AddPoints(new Point[] { Hub.StartPoint, Hub.EndPoint });
            // The turned-up plate normal fixes the third axis, so local Z points away from the
            // ground side of the panel.
            setPlaneModel.Begin(plateProjectedPoints[0], Geo.GetVectorLineSegment(projectedMouse2, projectedMouse1), panelPlane.Normal);

            try
            {
                bool isOverhangSideLeft, isOverhangSideRight;
                Point overhangSideControlPoint;

                isOverhangSideLeft = false;
                isOverhangSideRight = false;
                overhangSideControlPoint = new Point(0, 0, 0);

                solid = Hub.ContourPlate.GetSolid();
                // The control point starts at the local origin in X, at the top Y of the plate's
                // box.
                overhangSideControlPoint.Y = solid.MaximumPoint.Y;

                double leftControlPointValue, rightControlPointValue;
                // Greatest X value found on the positive side
                leftControlPointValue = double.MinValue;
                // Lowest X value found on the negative side
                rightControlPointValue = double.MaxValue;

                // Sorts contour points by the sign of their X relative to the control point.
                // Points equal in X within Compare's tolerance count on neither side.
                foreach (Point point in plateProjectedPoints)
                {
                    if (Compare.LT(point.X, overhangSideControlPoint.X))
                    {
                        isOverhangSideRight = true;
                        if (Compare.LT(point.X, rightControlPointValue))
                            rightControlPointValue = point.X;
                    }
                    else if (Compare.GT(point.X, overhangSideControlPoint.X))
                    {
                        isOverhangSideLeft = true;
                        if (Compare.GT(point.X, leftControlPointValue))
                            leftControlPointValue = point.X;
                    }
                }

                // If points lie on both sides, move the control point to the greatest X value.
                if (isOverhangSideLeft && isOverhangSideRight)
                    overhangSideControlPoint.X = leftControlPointValue;

                SetPlane usedOnlyForTopOffsets;

                usedOnlyForTopOffsets = new SetPlane(Hub.Model);
                usedOnlyForTopOffsets.AddPoints(new Point[] { Hub.StartPoint, Hub.EndPoint });
                // Moves the work plane to the control point, using the current X and -Z
                // directions. Only the picked points are registered with this plane.
                usedOnlyForTopOffsets.Begin(overhangSideControlPoint, new Vector(1, 0, 0), new Vector(0, 0, -1));

                // Cross-section points
                try
                {
                    try
                    {
                        solid = Hub.ContourPlate.GetSolid();
                        Point middleOfTheBeam, facingEyeBtm;
                        Point beamControlPointX2, beamControlPointX1;

                        // The three points span a horizontal plane at the solid's mid height. The
                        // first loop of its intersection with the solid serves as the outline when
                        // no flat face is found.
                        middleOfTheBeam = Geo.GetCenterPoint3D(solid.MinimumPoint, solid.MaximumPoint);
                        facingEyeBtm = new Point(0, mm, middleOfTheBeam.Z);
                        beamControlPointX2 = new Point(0, 0, middleOfTheBeam.Z);
                        beamControlPointX1 = new Point(mm, 0, middleOfTheBeam.Z);

                        List<Point> crossSectionPointsList;
                        crossSectionPointsList = Intersect.IntersectAllFaces(solid, facingEyeBtm, beamControlPointX2, beamControlPointX1)
                            .Cast<ArrayList>().ToArray()[0].Cast<Point>().ToList<Point>();

                        List<List<Point>> casPartFaceList;
                        casPartFaceList = Intersect.GetPartFacesPoints(Hub.ContourPlate, Solid.SolidCreationTypeEnum.PLANECUTTED);

                        List<Point> bottomLegFaceList;
                        bottomLegFaceList = new List<Point>();

                        // A face counts as flat when every point shares the first point's Z within
                        // tolerance. Of the flat faces, the one with the greatest Z is kept.
                        foreach (List<Point> facePointsList in casPartFaceList)
                        {
                            double cFace1stPointZ;
                            cFace1stPointZ = facePointsList[0].Z;
                            bool listIsBottomFace;
                            listIsBottomFace = true;
                            foreach (Point facePoint in facePointsList)
                            {
                                if (Compare.NE(facePoint.Z, cFace1stPointZ))
                                {
                                    listIsBottomFace = false;
                                    break;
                                }
                            }
                            if (listIsBottomFace)
                            {
                                if (bottomLegFaceList.Count > 0)
                                {
                                    if (Compare.GT(cFace1stPointZ, bottomLegFaceList[0].Z))
                                    {
                                        bottomLegFaceList = facePointsList;
                                    }
                                }
                                else
                                {
                                    bottomLegFaceList = facePointsList;
                                }
                            }
                        }

                        // A flat face, when one exists, replaces the mid-height intersection as
                        // the outline.
                        if (bottomLegFaceList.Count > 0)
                        {
                            crossSectionPointsList = bottomLegFaceList;
                        }

                        // To make sure that Z value is 0, not 1.74332872643e-16
                        foreach (Point point in crossSectionPointsList)
                            point.Z = 0;

                        List<Point> sortedCrossSectionPointsList;
                        sortedCrossSectionPointsList = new List<Point>(crossSectionPointsList.Count);
                        sortedCrossSectionPointsList.AddRange(crossSectionPointsList);
                        // SortPointsList orders by rounded X difference; only the first point's X,
                        // the smallest, is used below.
                        sortedCrossSectionPointsList.Sort(SortPointsList);
                        SetPlane setPlaneModelFinalModification;
                        setPlaneModelFinalModification = new SetPlane(Hub.Model);

                        Point firstPointForBeginPoint;
                        firstPointForBeginPoint = new Point(sortedCrossSectionPointsList[0].X, 0, 0);
                        foreach (Point point in crossSectionPointsList)
                        {
                            setPlaneModelFinalModification.AddPoints(new Point[] { point });
                        }
                        setPlaneModelFinalModification.AddPoints(new Point[] { Hub.StartPoint, Hub.EndPoint });
                        // This plane keeps the axes and moves the origin along X to the outline's
                        // smallest X, so the outline starts at X 0.
                        setPlaneModelFinalModification.Begin(firstPointForBeginPoint, new Vector(1, 0, 0), new Vector(0, 1, 0));

                        try
                        {
                            try
                            {
                                // Sorted list of points
                                sortedCrossSectionPointsList.Clear();
                                // The copy is sorted with Geo.SortPoints2D against the origin; the
                                // original order of crossSectionPointsList is kept for the steps
                                // below.
                                sortedCrossSectionPointsList.AddRange(crossSectionPointsList);
                                Geo.SortPoints2D(sortedCrossSectionPointsList, new Point(0, 0, 0));

                                // Reorder "crossSectionPointsList", so the first sorted point falls to first place.
                                int firstPointCorrectPosition;
                                firstPointCorrectPosition = PolygonHelper.IndexOfPoint(crossSectionPointsList, sortedCrossSectionPointsList[0]);
                                PolygonHelper.RotateStart(crossSectionPointsList, firstPointCorrectPosition);

                                // Reverse list of points, if the list has the wrong orientation.
                                if (PolygonHelper.IsCounterClockwise(crossSectionPointsList) == false)
                                {
                                    crossSectionPointsList.Reverse();

                                    // Move the first point back to first place.
                                    int firstPointNewPosition;
                                    // After the reverse, the former first point sits last. For
                                    // example, A,B,C,D becomes D,C,B,A, and rotating from the last
                                    // index gives A,D,C,B.
                                    firstPointNewPosition = crossSectionPointsList.Count - 1;
                                    PolygonHelper.RotateStart(crossSectionPointsList, firstPointNewPosition);
                                }

                                // Edge lines in Hub decide the mode: cut the outline between them,
                                // or lay elements across the whole panel.
                                if (Hub.HasPoints)
                                {
                                    SegmentPanelByEdgeLines(crossSectionPointsList);
                                }
                                else
                                {
                                    ApplyBottomOffsetToWholePanel(crossSectionPointsList);
                                }
                            }
                            catch (Exception exception)
                            {
                                exception.ToString();
                            }
                        }
                        finally
                        {
                            // End runs even after a swallowed failure, so the work plane is always
                            // restored here.
                            setPlaneModelFinalModification.End();
                        }
                    }
                    catch (Exception exception)
                    {
                        exception.ToString();
                    }
                }
                finally
                {
                    usedOnlyForTopOffsets.End();
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            finally
            {
                setPlaneModel.End();
            }
        }

        /// <summary>
        /// Outputs each polygon once in the chosen representation. Contour plates get a running
        /// index from 0 in list order. Any other representation value outputs nothing.
        /// </summary>
        private void ApplyVisualType(List<List<LabeledPoint>> panelPointsList)
        {
            PolygonComponentBuilder crossSection;
            crossSection = new PolygonComponentBuilder(Hub);

            switch (Hub.TypeOfRepresentation)
            {
                case RepresentationType.Outline:
                    foreach (List<LabeledPoint> pointsList in panelPointsList)
                    {
                        crossSection.DrawProfileOutline(pointsList);
                    }
                    break;
                case RepresentationType.Component:
                    foreach (List<LabeledPoint> pointsList in panelPointsList)
                    {
                        crossSection.InsertPolygonComponent(pointsList);
                    }
                    break;
                case RepresentationType.ContourPlates:
                    int plateIndex = 0;
                    foreach (List<LabeledPoint> pointsList in panelPointsList)
                    {
                        crossSection.CreateContourPlate(pointsList, plateIndex);
                        plateIndex++;
                    }
                    break;
            }
        }

        /// <summary>
        /// Pairs each bottom point with the hidden point at the same index, forming a line across
        /// the panel. These lines are intersected with the contour to give the piece polygons.
        /// panelHiddenPointsList must be at least as long as panelPointsList.
        /// </summary>
        private List<List<LabeledPoint>> BuildAssemblyLines(List<Point> panelContourPointsList,
            List<LabeledPoint> panelPointsList,
            List<LabeledPoint> panelHiddenPointsList)
        {
            List<TaggedLineSegment> panelSegmentsList;
            panelSegmentsList = new List<TaggedLineSegment>(panelPointsList.Count);

            for (int counter = 0; counter < panelPointsList.Count; counter++)
            {
                panelSegmentsList.Add(new TaggedLineSegment(panelPointsList[counter], panelHiddenPointsList[counter]));
            }

            List<List<LabeledPoint>> result;
            result = new List<List<LabeledPoint>>();

            PolygonHelper.IntersectPolygons(panelContourPointsList, panelSegmentsList, ref result);

            // Every resulting point is lifted to the top Z of the plate's solid, as measured in
            // the current work plane.
            double topZ;
            topZ = Hub.ContourPlate.GetSolid().MaximumPoint.Z;
            foreach (List<LabeledPoint> pointsList in result)
            {
                for (int counter = 0; counter < pointsList.Count; counter++)
                {
                    pointsList[counter].Z = topZ;
                }
            }
            return result;
        }

        /// <summary>
        /// Places one element from the start side, moving p0 to the right by toShift. The return
        /// codes are those of CalculateNewEndPosition: 0 none, 1 added, 2 reached topLeft. p0 is
        /// the caller's object and count is decremented even on 2. Example: p0.X 0, size 600,
        /// ElemOffset 20 and topLeft.X 5000 add a point at 600 and a Filler point at 620.
        /// </summary>
        private int CalculateNewPosition(double toShift, ref int? count, List<LabeledPoint> panelPointsList, Point p0, Point topLeft, PartKind partKind)
        {
            int returnValue;

            returnValue = 0;
            if (CanPlaceElement(toShift, count))
            {
                returnValue = 1;
                p0.X += toShift;
                if (count.HasValue)
                {
                    count -= 1;
                }
                if (Compare.GT(topLeft.X, p0.X))
                {
                    panelPointsList[panelPointsList.Count - 1].Kind = partKind;
                    panelPointsList.Add(new LabeledPoint(p0, partKind));
                    p0.X += Hub.ElemOffset;
                    panelPointsList.Add(new LabeledPoint(p0, PartKind.Filler));
                }
                else
                {
                    returnValue = 2;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// For each piece polygon, finds the edges that lie on the panel contour and takes the one
        /// whose midpoint is nearest the X axis. It then rotates the polygon so that edge's start
        /// point comes first.
        /// </summary>
        private void AttachAssemblyLinesTypeToContactPoints(List<List<LabeledPoint>> crossSectionPointsList, List<Point> panelContourPointsList)
        {
            // Attach contact points in contourPoints
            foreach (List<LabeledPoint> pointsList in crossSectionPointsList)
            {
                // Segments of the panel contour
                List<PlateEdgeSegment> edgeSegments;
                edgeSegments = new List<PlateEdgeSegment>();

                double distanceControlValue;
                int overhangLineIndex, pointIndex;
                pointIndex = 0;
                while (pointIndex < pointsList.Count)
                {
                    // Edge i joins point i to point i+1, and the modulo closes the polygon from
                    // the last point back to the first.
                    edgeSegments.Add(new PlateEdgeSegment(pointsList, pointIndex, (pointIndex + 1) % pointsList.Count));
                    ++pointIndex;
                }

                foreach (PlateEdgeSegment point in edgeSegments)
                {
                    for (int i = 0; i < panelContourPointsList.Count; i++)
                    {
                        // An edge is marked when its midpoint lies on any contour edge; the first
                        // match is enough.
                        if (Geo.IsPointInLineSegment2D(panelContourPointsList[i], panelContourPointsList[(i + 1) % panelContourPointsList.Count], point.CenterPoint))
                        {
                            point.IsMarked = true;
                            break;
                        }
                    }
                }

                // Find the marked segment closest to the X axis
                distanceControlValue = double.MaxValue;
                // The strict comparison keeps the earliest edge when several marked edges are
                // equally close to the X axis.
                overhangLineIndex = -1;
                pointIndex = 0;
                foreach (PlateEdgeSegment point in edgeSegments)
                {
                    double distance = Math.Abs(point.CenterPoint.Y);
                    if (point.IsMarked && Compare.GT(distanceControlValue, distance))
                    {
                        distanceControlValue = distance;
                        overhangLineIndex = pointIndex;
                    }
                    pointIndex++;
                }
                PolygonHelper.RotateStart(pointsList, overhangLineIndex);
            }
        }

        /// <summary>
        /// Reduces the contour to its bounding box, given as [max corner, min corner] at Z 0.
        /// Example: X 0..6000 and Y 0..1200 give (6000,1200,0) and (0,0,0).
        /// SetCrossSectionDimensions then clamps the corners, may append a mirror point, and
        /// returns the first end element size through the ref argument.
        /// </summary>
        private List<Point> CalculatePanelContourPointsForCrossSection(List<Point> panelContourPointsList, ref double firstEndElementSize)
        {
            double minX, maxX, minY, maxY;
            minX = double.MaxValue;
            maxX = double.MinValue;
            minY = double.MaxValue;
            maxY = double.MinValue;
            foreach (Point point in panelContourPointsList)
            {
                if (Compare.LT(point.X, minX))
                    minX = point.X;
                if (Compare.GT(point.X, maxX))
                    maxX = point.X;
                if (Compare.LT(point.Y, minY))
                    minY = point.Y;
                if (Compare.GT(point.Y, maxY))
                    maxY = point.Y;
            }
            Point maxPanelPoint, minPanelPoint;
            maxPanelPoint = new Point(maxX, maxY, 0);
            minPanelPoint = new Point(minX, minY, 0);
            List<Point> crossSectionPointsList;
            crossSectionPointsList = new List<Point>();
            crossSectionPointsList.Add(maxPanelPoint);
            crossSectionPointsList.Add(minPanelPoint);
            SetCrossSectionDimensions(crossSectionPointsList, ref firstEndElementSize);
            return crossSectionPointsList;
        }

        /// <summary>
        /// Compares by X difference rounded to an integer, so points less than half a unit apart
        /// count as equal. Math.Round rounds halves to even, so 0.5 gives 0 and 1.5 gives 2.
        /// Convert.ToInt32 throws OverflowException when the difference is beyond the int range.
        /// </summary>
        private int SortPointsList(Point point0, Point point1)
        {
            return Convert.ToInt32(Math.Round(point0.X - point1.X, 0));
        }

        /// <summary>
        /// Overwrites the start and end of each Hub edge line with coordinates in the current work
        /// plane. The points are changed in place, so a second call would transform them again.
        /// </summary>
        private void TransformCoordinatesToLocalWorkStepForEachAssemblyLine()
        {
            TransformationPlane localTransformationPlane;
            localTransformationPlane = Hub.Model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
            Matrix matrixToLocal;
            matrixToLocal = localTransformationPlane.TransformationMatrixToLocal;

            foreach (var assemblyLine in Hub.EdgePoints)
            {
                Point localPoint0, localPoint1;
                localPoint0 = matrixToLocal.Transform(assemblyLine.Item1);

                assemblyLine.Item1.X = localPoint0.X;
                assemblyLine.Item1.Y = localPoint0.Y;
                assemblyLine.Item1.Z = localPoint0.Z;

                localPoint1 = matrixToLocal.Transform(assemblyLine.Item2);

                assemblyLine.Item2.X = localPoint1.X;
                assemblyLine.Item2.Y = localPoint1.Y;
                assemblyLine.Item2.Z = localPoint1.Z;
            }
        }

        // Cuts the panel contour into pieces between each pair of edge line points
        private void SegmentPanelByEdgeLines(List<Point> panelContourPointsList)
        {
            // The cutting lines span the contour's full Y range at the Z of its first point.
            double checkForTheHighestPoint, checkForTheLowestPoint, zpoint;
            checkForTheHighestPoint = panelContourPointsList.Max(point => point.Y);
            checkForTheLowestPoint = panelContourPointsList.Min(point => point.Y);
            zpoint = panelContourPointsList[0].Z;

            List<List<LabeledPoint>> pointsToPanelCrossSection;
            pointsToPanelCrossSection = new List<List<LabeledPoint>>();

            TransformCoordinatesToLocalWorkStepForEachAssemblyLine();

            // The first cut keeps the pieces between Item1 and Item2 on Item2's side; the second
            // cut, from Item2 back towards Item1, narrows them to the strip between both lines.
            foreach (var assemblyLine in Hub.EdgePoints)
            {
                List<List<Point>> allFcrossSectionPointsList;
                allFcrossSectionPointsList = new List<List<Point>>();

                foreach (List<Point> orgPanelContourPointsList in SegmentPlateContour(panelContourPointsList,
                    assemblyLine.Item1,
                    assemblyLine.Item2,
                    checkForTheHighestPoint,
                    checkForTheLowestPoint,
                    zpoint))
                {
                    allFcrossSectionPointsList.AddRange(SegmentPlateContour(orgPanelContourPointsList,
                        assemblyLine.Item2,
                        assemblyLine.Item1,
                        checkForTheHighestPoint,
                        checkForTheLowestPoint,
                        zpoint));

                    // Orienting and de-duplicating happen after each inner cut, on everything
                    // gathered so far for this edge line.
                    SortCoordinatesByDoublePrecision(allFcrossSectionPointsList);
                    EliminateDuplicates(allFcrossSectionPointsList);
                }

                foreach (List<Point> fcrossSectionPointsList in allFcrossSectionPointsList)
                {
                    List<LabeledPoint> panelPoints = new List<LabeledPoint>();
                    // Every point of a strip is tagged as a contour segment and carries Item3 to
                    // Item5 of its edge line.
                    fcrossSectionPointsList.ForEach(value => panelPoints.Add(
                        new LabeledPoint(value, PartKind.ContourSegment, assemblyLine.Item3, assemblyLine.Item4, assemblyLine.Item5)));
                    pointsToPanelCrossSection.Add(panelPoints);
                }
            }

            // The strips are rotated to their contour edge before output, then drawn or created,
            // and then given point components.
            AttachAssemblyLinesTypeToContactPoints(pointsToPanelCrossSection, panelContourPointsList);
            ApplyVisualType(pointsToPanelCrossSection);
            InsertTechnicalPoints(pointsToPanelCrossSection, panelContourPointsList);
        }

        // Lays out the elements from both ends of the panel towards each other
        private void ApplyBottomOffsetToWholePanel(List<Point> panelContourPointsList)
        {
            // The list holds [max corner, min corner], with a third mirror point when mirroring is
            // on. firstEndElementSize receives the clipped first end size.
            double firstEndElementSize = 0;
            List<Point> crossSectionPointsList = CalculatePanelContourPointsForCrossSection(panelContourPointsList, ref firstEndElementSize);

            Point startPoint = new Point(crossSectionPointsList[1]);
            Point endPoint = new Point(crossSectionPointsList[0]);
            // Offsets only move the ends inwards, and only when positive.
            if (Compare.GT(Hub.StartOffset, 0))
                startPoint.X += Hub.StartOffset;
            if (Compare.GT(Hub.EndOffset, 0))
                endPoint.X -= Hub.EndOffset;

            SetPlane setPlaneModel = new SetPlane(Hub.Model);

            // The outer loop runs once for the main side and once more when a mirror point exists.
            while (Compare.GT(endPoint.X, startPoint.X))
            {
                List<LabeledPoint> panelPointsList = new List<LabeledPoint>();
                List<LabeledPoint> panelEndPointsList = new List<LabeledPoint>();
                panelPointsList.Add(new LabeledPoint(startPoint, PartKind.Filler));
                panelEndPointsList.Add(new LabeledPoint(endPoint, PartKind.Filler));

                // Counts are reset on each pass, and a null count means no limit on that kind.
                int? startCount = Hub.ElemStartCount;
                int? endCount = Hub.ElemEndCount;
                int? startAfCount = Hub.ElemStartAfCount;
                int? endAfCount = Hub.ElemEndAfCount;
                bool firstEndElement = Hub.CreatingMethod == CreationMethod.ByElements;

                // In a mirrored layout laid out by elements, one end element is taken off the
                // count before the first pass. If the plain end size is not usable, the count
                // comes off the after-end count instead. firstEndElement is cleared so the
                // thickness substitution in CalculateNewEndPosition does not happen here.
                if (crossSectionPointsList.Count == 2 && firstEndElement && Hub.MirrorLayout != MirrorMode.Off)
                {
                    if (CanPlaceElement(Hub.ElemEndSize, endCount) && endCount.HasValue)
                        endCount -= 1;
                    else if (endAfCount.HasValue)
                        endAfCount -= 1;
                    firstEndElement = false;
                }

                // Each turn tries one start element, or an after-start element when none fits, and
                // one end element likewise. The two ends move towards each other.
                while (Compare.GT(endPoint.X, startPoint.X))
                {
                    int startResult = CalculateNewPosition(Hub.ElemStartSize, ref startCount, panelPointsList, startPoint, endPoint, PartKind.StartElement);
                    if (startResult == 0)
                        startResult = CalculateNewPosition(Hub.ElemStartAfSize, ref startAfCount, panelPointsList, startPoint, endPoint, PartKind.StartAfElement);

                    int endResult = CalculateNewEndPosition(Hub.ElemEndSize, ref endCount, panelEndPointsList, startPoint, endPoint, PartKind.EndElement, ref firstEndElement, firstEndElementSize);
                    if (endResult == 0)
                        endResult = CalculateNewEndPosition(Hub.ElemEndAfSize, ref endAfCount, panelEndPointsList, startPoint, endPoint, PartKind.EndAfElement, ref firstEndElement, firstEndElementSize);

                    // The loop stops when neither end added an element this turn, whether from no
                    // room, an exhausted count or meeting the other end.
                    if (startResult != 1 && endResult != 1)
                        break;
                }

                // The end points were collected right to left, so they are reversed before being
                // appended, leaving the list ordered along X.
                panelEndPointsList.Reverse();
                panelPointsList.AddRange(panelEndPointsList);

                // Example: a box with Y 0..1200 gives bottom lines at -1000 and hidden points at
                // 2200, so every line crosses the whole panel.
                double topY = crossSectionPointsList[0].Y + mm;
                double bottomY = crossSectionPointsList[1].Y - mm;
                List<LabeledPoint> panelHiddenPointsList = new List<LabeledPoint>();
                for (int counter = 0; counter < panelPointsList.Count; counter++)
                {
                    // Each hidden point is a copy, so raising it to topY leaves its bottom partner
                    // untouched.
                    panelHiddenPointsList.Add(new LabeledPoint(panelPointsList[counter]));
                    panelHiddenPointsList[panelHiddenPointsList.Count - 1].Y = topY;
                    panelPointsList[counter].Y = bottomY;
                }

                List<List<LabeledPoint>> panelsList = BuildAssemblyLines(panelContourPointsList, panelPointsList, panelHiddenPointsList);
                AttachAssemblyLinesTypeToContactPoints(panelsList, panelContourPointsList);
                ApplyVisualType(panelsList);
                InsertTechnicalPoints(panelsList, panelContourPointsList);

                // Without a mirror point the layout is done after this pass.
                if (crossSectionPointsList.Count != 3)
                {
                    setPlaneModel.End();
                    break;
                }

                // Second pass for the mirrored part
                crossSectionPointsList.RemoveAt(1);
                // After removing the min corner, index 1 is the mirror point, and the new pass
                // runs from it to the max corner.
                startPoint = new Point(crossSectionPointsList[1]);
                endPoint = new Point(crossSectionPointsList[0]);
                setPlaneModel.AddList(panelContourPointsList);
                setPlaneModel.AddPoints(new Point[] { startPoint, endPoint, crossSectionPointsList[0], crossSectionPointsList[1] });
                // Axes -X and -Y turn the plane half a turn about the origin, so the mirrored side
                // is laid out in the same direction as the main side.
                setPlaneModel.Begin(new Point(0, 0, 0), new Vector(-1, 0, 0), new Vector(0, -1, 0));

                Point firstPoint = crossSectionPointsList[0];
                Point secondPoint = crossSectionPointsList[1];
                // The swap keeps index 0 as the point that topY is taken from and index 1 as the
                // one for bottomY in the turned plane.
                Compare.Swap<Point>(ref firstPoint, ref secondPoint);
                crossSectionPointsList[0] = firstPoint;
                crossSectionPointsList[1] = secondPoint;

                // When laying out by elements, the end on the mirrored pass is pulled back by one
                // element offset.
                if (Hub.CreatingMethod == CreationMethod.ByElements)
                    endPoint.X -= Hub.ElemOffset;
                if (Compare.GT(Hub.StartOffset, 0))
                    startPoint.X += Hub.StartOffset;
                if (Compare.GT(Hub.EndOffset, 0))
                    endPoint.X -= Hub.EndOffset;

                // The half turn can flip the contour's orientation; it is reversed and rotated so
                // the same first point leads again, as in Run.
                if (!PolygonHelper.IsCounterClockwise(panelContourPointsList))
                {
                    panelContourPointsList.Reverse();
                    PolygonHelper.RotateStart(panelContourPointsList, panelContourPointsList.Count - 1);
                }
            }
            // Ends the mirrored pass's plane when the loop exits before that pass lays anything.
            setPlaneModel.End();
        }

        /// <summary>
        /// Gives every polygon the same orientation by reversing those that GetPolygonOrientation
        /// reports as false; the list order itself is not changed.
        /// </summary>
        private void SortCoordinatesByDoublePrecision(List<List<Point>> pointsList)
        {
            int counter;
            counter = 0;
            while (counter < pointsList.Count)
            {
                if (!PolygonOperation.GetPolygonOrientation(pointsList[counter]))
                {
                    pointsList[counter].Reverse();
                }
                counter++;
            }
        }

        /// <summary>
        /// Keeps the first of any polygons that CsCmpTwoPolygons reports as Equal. The inner loop
        /// walks backwards from the end, so RemoveAt never shifts an index still to be checked.
        /// </summary>
        private void EliminateDuplicates(List<List<Point>> panelPointsList)
        {
            PolygonOperation polygonOperation = new PolygonOperation();
            for (int counter = 0; counter < panelPointsList.Count; counter++)
            {
                int counter2 = panelPointsList.Count - 1;
                while (counter2 > counter)
                {
                    PolygonOperation.ComparePolygonTypeEnum resultComparePolygonType = polygonOperation.CsCmpTwoPolygons(panelPointsList[counter], panelPointsList[counter2]);
                    if (resultComparePolygonType == PolygonOperation.ComparePolygonTypeEnum.Equal)
                    {
                        panelPointsList.RemoveAt(counter2);
                    }
                    counter2--;
                }
            }
        }

        // Splits the plate contour with a vertical line through fromPoint and keeps the pieces on the side of toPoint.
        private List<List<Point>> SegmentPlateContour(List<Point> plateContour, Point fromPoint, Point toPoint,
            double checkForTheHighestPoint, double checkForTheLowestPoint, double zpoint)
        {
            // Only the X of fromPoint is used; the cut is a vertical line in local coordinates.
            Point splitPoint;
            splitPoint = fromPoint;

            Point startPoint = new Point(splitPoint.X, checkForTheHighestPoint, zpoint);
            Point endPoint = new Point(splitPoint.X, checkForTheLowestPoint, zpoint);

            List<List<Point>> orgPanelContourPointsList =
                PolygonOperation.SplitPolygonByLineSegment(plateContour, startPoint, endPoint);

            // Pieces are judged by the average X of their vertices. Example: split at X 1000
            // towards X 3000 keeps pieces averaging above 1000. When both X values are equal
            // within tolerance, the else branch keeps the pieces averaging below.
            if (Compare.LT(splitPoint.X, toPoint.X))
            {
                orgPanelContourPointsList =
                    orgPanelContourPointsList.FindAll(panelContour => Compare.GT(panelContour.Average(cfp => cfp.X), splitPoint.X));
            }
            else
            {
                orgPanelContourPointsList =
                    orgPanelContourPointsList.FindAll(panelContour => Compare.LT(panelContour.Average(cfp => cfp.X), splitPoint.X));
            }
            return orgPanelContourPointsList;
        }

        /// <summary>
        /// Moves the end point to at most half a thickness past Hub.EndPoint.X and sets the end
        /// overhang. The loop body always breaks, so it runs at most once. Example with EndPoint.X
        /// 5000 and thickness 200: X 5300 becomes 5100 with overhang 200, X 5050 gives overhang
        /// 150, and X 4800 gives overhang 100.
        /// </summary>
        private bool ApplyPoints(Point point, ref double overhangTop, double baseThickness, int? count)
        {
            bool clipThickness = false;
            while (Compare.GT(baseThickness, 0) && CanPlaceElement(baseThickness, count))
            {
                clipThickness = true;
                if (Compare.LT(Hub.EndPoint.X + baseThickness / 2.0, point.X))
                {
                    point.X = Hub.EndPoint.X + baseThickness / 2.0;
                    overhangTop = baseThickness;
                    break;
                }
                double toTopLeft = Hub.EndPoint.X + baseThickness / 2.0 - point.X;
                if (Compare.LT(toTopLeft, baseThickness))
                {
                    overhangTop = baseThickness - toTopLeft;
                    break;
                }
                overhangTop = baseThickness / 2.0;
                break;
            }
            // True whenever the thickness and count allow an element, whichever of the three
            // overhang cases applied.
            return clipThickness;
        }

        /// <summary>
        /// Adjusts the bounding corners in place for the creation method and, when mirroring is on,
        /// appends a mirror point. The two corners are the same objects as the list entries, so
        /// changes here reach the caller's list.
        /// </summary>
        private void SetCrossSectionDimensions(List<Point> crossSectionPointsList, ref double firstEndElementSize)
        {
            Point maxPoint;
            maxPoint = crossSectionPointsList[0];

            Point minPoint;
            minPoint = crossSectionPointsList[1];

            if (Hub.MirrorLayout != MirrorMode.Off)
            {
                // The mirror point is a copy of the min corner with the max corner's X, so later
                // clamping of either corner does not move it.
                crossSectionPointsList.Add(new Point(minPoint));
                crossSectionPointsList[2].X = maxPoint.X;

                if (Hub.MirrorLayout == MirrorMode.Standard)
                {
                    double mirrorLimit;
                    // Standard mirroring limits the mirror point to the picked distance past
                    // EndPoint. Example: StartPoint.X 0 and EndPoint.X 2000 give 4000, so a box
                    // reaching X 6000 gets its mirror point at X 4000.
                    mirrorLimit = Math.Abs(Hub.StartPoint.X - Hub.EndPoint.X);

                    mirrorLimit = mirrorLimit + Hub.EndPoint.X;
                    if (Compare.LT(mirrorLimit, crossSectionPointsList[2].X))
                    {
                        crossSectionPointsList[2].X = mirrorLimit;
                    }
                }
            }
            // Except when built by contour, the start never lies before the first picked point.
            if (Hub.CreatingMethod != CreationMethod.ByContour && Compare.GT(Hub.StartPoint.X, minPoint.X))
            {
                minPoint.X = Hub.StartPoint.X;
            }
            // Built by end point, the end is cut back to the second picked point and no end
            // element size is set.
            if (Hub.CreatingMethod == CreationMethod.ByEndPoint && Compare.LT(Hub.EndPoint.X, maxPoint.X))
            {
                maxPoint.X = Hub.EndPoint.X;
                return;
            }
            if (Hub.CreatingMethod == CreationMethod.ByElements)
            {
                // The end element size is tried first; the after-end size is used only when the
                // first cannot be placed.
                if (!ApplyPoints(maxPoint, ref firstEndElementSize, Hub.ElemEndSize, Hub.ElemEndCount))
                {
                    ApplyPoints(maxPoint, ref firstEndElementSize, Hub.ElemEndAfSize, Hub.ElemEndAfCount);
                }
            }
        }

        /// <summary>
        /// Runs only when Hub.UseM059 is set. It computes reference points from the contour's
        /// bounding box and inserts point components once per piece polygon.
        /// </summary>
        private void InsertTechnicalPoints(List<List<LabeledPoint>> panelsList, List<Point> panelContourPointsList)
        {
            if (Hub.UseM059)
            {
                PointComponentInserter pointInserter = new PointComponentInserter(Hub);
                Point maxPoint = new Point(double.MinValue, double.MinValue);
                Point minPoint = new Point(double.MaxValue, double.MaxValue);
                foreach (Point point in panelContourPointsList)
                {
                    if (Compare.GT(point.X, maxPoint.X))
                        maxPoint.X = point.X;
                    if (Compare.LT(point.X, minPoint.X))
                        minPoint.X = point.X;
                    if (Compare.GT(point.Y, maxPoint.Y))
                        maxPoint.Y = point.Y;
                    if (Compare.LT(point.Y, minPoint.Y))
                        minPoint.Y = point.Y;
                }

                // Width and height are differences of absolute values. For example, X 0..6000 and
                // Y 0..1200 give a width of 6000 and a height of 1200.
                double width = Math.Abs(maxPoint.X) - Math.Abs(minPoint.X);
                double height = Math.Abs(maxPoint.Y) - Math.Abs(minPoint.Y);
                // Reference points: the middle of the bottom and top edges, and the heights at one
                // third and two thirds, on the X axis.
                Point bottomMiddlePoint = new Point(width / 2.0, minPoint.Y, 0);
                Point topMiddlePoint = new Point(width / 2.0, maxPoint.Y, 0);
                Point firstThirdPoint = new Point(0, height / 3.0, 0);
                Point secondThirdPoint = new Point(0, height / 3.0 * 2.0, 0);

                foreach (List<LabeledPoint> panelPoints in panelsList)
                {
                    pointInserter.InsertPointComponent(panelPoints, bottomMiddlePoint, topMiddlePoint, firstThirdPoint, secondThirdPoint);
                }
            }
        }
    }
}
