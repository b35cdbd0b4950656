/*
 * Turns a curtain wall into elevation grid edges, one edge per boundary curve of every curtain
 * cell. Points are converted from feet to millimetres and shifted by the point GetMinPoint returns
 * for the two wall endpoints. They are then rotated about Z by an angle taken from the wall
 * direction, turned by half a turn for flipped walls, and laid into the elevation plane by
 * swapping Y and Z. Edges are not merged, so a border shared by two cells is emitted once per
 * cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.BIM.Gdx.Construction.Geometry;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.Framework.Core.Math.Tensors;
using RevitDB = Autodesk.Revit.DB;
using Telmelia.BIM.Gdx.Core.Geometry;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// Builds the elevation grid of a curtain wall from its curtain cells.
    /// </summary>
    public sealed class ElevationGridBuilderCurtainWall : ElevationGridBuilder
    {
        private readonly RevitDB.Document _document;

        public ElevationGridBuilderCurtainWall(RevitDB.Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public override bool CanBuildElevationGrid(FenestrationElementInformation fenestrationElement)
        {
            if (fenestrationElement == null)
            {
                return false;
            }

            if (fenestrationElement.Classification == FenestrationElementClassification.CurtainWall)
            {
                return true;
            }

            return false;
        }
        
        public override ElevationGrid BuildElevationGrid(FenestrationElementInformation fenestrationElement)
        {
            if (!CanBuildElevationGrid(fenestrationElement))
            {
                throw new Exception("Unable to build elevation grid.");
            }

            // Both casts assume the curtain-wall element is a Wall with a curve location; any
            // other element or location type throws InvalidCastException.
            var wall = (RevitDB.Wall) fenestrationElement.Element;

            var wallLocationCurve = ((RevitDB.LocationCurve) wall.Location).Curve;

            var startPointWall = wallLocationCurve.GetEndPoint(0).TransformValues(UnitConverter.FeetToMillimeter).ToPoint3D();
            var endPointWall = wallLocationCurve.GetEndPoint(1).TransformValues(UnitConverter.FeetToMillimeter).ToPoint3D();
            // Origin of the local frame; every cell point is offset by it before rotation, so cell
            // coordinates are measured from it.
            var minPointWall = Point3DExtension.GetMinPoint(new [] {startPointWall, endPointWall});

            var directionVectorWall = (endPointWall - startPointWall).Normalized;

            var curtainCells = wall.CurtainGrid.GetCurtainCells();

            var flipped = wall.Flipped;

            // Rotation about Z by the negated angle between the wall direction and the X axis; it
            // is built once and applied to every cell point.
            var rotationMatrix = Matrix3D.RotationMatrix(-GeometryUtils.GetAngleBetweenVectors(directionVectorWall, Vector3D.UnitVectorX, false), Vector3D.UnitVectorZ);

            var edges = new List<ElevationGridEdge>();

            foreach (var curtainCell in curtainCells)
            {
                foreach (var curveArray in curtainCell.CurveLoops.OfType<RevitDB.CurveArray>())
                {
                    foreach (var curve in curveArray.OfType<RevitDB.Curve>())
                    {
                        var startPoint = curve.GetEndPoint(0)
                            .TransformValues(UnitConverter.FeetToMillimeter);

                        var startPointVector = rotationMatrix * (startPoint.ToPoint3D() - minPointWall);

                        var endPoint = curve.GetEndPoint(1)
                            .TransformValues(UnitConverter.FeetToMillimeter);

                        var endPointVector = rotationMatrix * (endPoint.ToPoint3D() - minPointWall);

                        // A rotation by -π about Z negates X and Y and keeps Z, so up to rounding
                        // (1000, 200, 3000) becomes (-1000, -200, 3000).
                        if (flipped)
                        {
                            var flipMatrix = Matrix3D.RotationMatrix(-Math.PI, Vector3D.UnitVectorZ);

                            startPointVector = flipMatrix * startPointVector;
                            endPointVector = flipMatrix * endPointVector;
                        }

                        // Y and Z are swapped so the vertical coordinate becomes the second
                        // component, e.g. (-1000, -200, 3000) gives the node (-1000, 3000, -200).
                        var startNode =
                            new ElevationGridNode(new Point3D(startPointVector.X, startPointVector.Z,
                                startPointVector.Y));

                        var endNode =
                            new ElevationGridNode(new Point3D(endPointVector.X, endPointVector.Z, endPointVector.Y));

                        var edge = new ElevationGridEdge(new [] {startNode, endNode});
                        edges.Add(edge);
                    }
                }
            }

            return new ElevationGrid(edges);
        }
    }
}
