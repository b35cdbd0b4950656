/*
 * Produces a plain rectangular outline from an element's size, without reading the element's
 * actual geometry. It accepts windows, doors and curtain walls whose ElementSize passes IsValid,
 * and BuildElevationGrid repeats that check and throws otherwise.
 */
using System;
using System.Collections.Generic;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.Framework.Core.Math.Tensors;
using RevitDB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// Builds the bounding box of a fenestration element.
    /// </summary>
    public sealed class ElevationGridBuilderFenestration : ElevationGridBuilder
    {
        public override bool CanBuildElevationGrid(FenestrationElementInformation fenestrationElement)
        {
            if (fenestrationElement == null)
            {
                return false;
            }

            // An invalid size rejects the element before its classification is looked at.
            if (fenestrationElement.ElementSize.IsValid() == false)
            {
                return false;
            }

            switch (fenestrationElement.Classification)
            {
                case FenestrationElementClassification.Window:
                case FenestrationElementClassification.Door:
                // Curtain walls are accepted here as well as by ElevationGridBuilderCurtainWall.
                case FenestrationElementClassification.CurtainWall:
                    return true;
                default:
                    return false;
            }
        }

        public override ElevationGrid BuildElevationGrid(FenestrationElementInformation fenestrationElement)
        {
            if (!CanBuildElevationGrid(fenestrationElement))
            {
                throw new Exception("Unable to build elevation grid.");
            }

            var size = fenestrationElement.ElementSize;

            // Corners run counterclockwise from the origin in the XY plane; for Width 900 and
            // Height 2100 they are (0,0), (900,0), (900,2100) and (0,2100), all with Z 0.
            var firstNode = new ElevationGridNode(Point3D.ZeroPoint3D);
            var secondNode = new ElevationGridNode(firstNode.Location + new Vector3D(size.Width, 0, 0));
            var thirdNode = new ElevationGridNode(secondNode.Location + new Vector3D(0, size.Height, 0));
            var fourthNode = new ElevationGridNode(thirdNode.Location - new Vector3D(size.Width, 0, 0));

            var edges = new List<ElevationGridEdge>();
            // Four edges close the loop, and consecutive edges share the same node instances, so
            // the last edge ends at firstNode.
            edges.Add(new ElevationGridEdge(new []{firstNode, secondNode }));
            edges.Add(new ElevationGridEdge(new []{secondNode, thirdNode }));
            edges.Add(new ElevationGridEdge(new []{thirdNode, fourthNode }));
            edges.Add(new ElevationGridEdge(new []{fourthNode, firstNode }));
            return new ElevationGrid(edges);
        }
    }
}
