/*
 * Turns a sphere graphic into one revolved solid, with a material created from the graphic's
 * colour. A half-disc profile through the centre is revolved a full turn to form the sphere. The
 * attribute registers this factory for EBimSphere, which is how the point-based family factory
 * finds it.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    [GraphicFactory(typeof(EBimSphere))]
    public sealed class SphereGraphicFactory : GraphicFactory<EBimSphere>
    {
        public override IReadOnlyList<IGeometryObject> Create(EBimSphere sphereGraphic, IRevitDocument document, string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(sphereGraphic, nameof(sphereGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var solidFactory = document.GeometryFactory.SolidFactory;
            var curveLoopFactory = document.GeometryFactory.CurveLoopFactory;
            var arcFactory = document.GeometryFactory.ArcFactory;
            var lineFactory = document.GeometryFactory.LineFactory;
            var geometryOptionsFactory = document.GeometryFactory.SolidOptionsFactory;

            var cs = new CoordinateSystem3D(sphereGraphic.Center);

            var center = sphereGraphic.Center;
            var radius = sphereGraphic.Radius;

            // The arc runs from the bottom pole to the top pole through the point one radius along
            // +X. For centre (0,0,0) and radius 2 it goes from (0,0,-2) via (2,0,0) to (0,0,2).
            var arc = arcFactory.Create(
                center - new Position3D(Coordinate.Zero, Coordinate.Zero, (Coordinate)radius),
                center + new Position3D(Coordinate.Zero, Coordinate.Zero, (Coordinate)radius),
                center + new Position3D((Coordinate)radius, Coordinate.Zero, Coordinate.Zero));

            // The closing line runs back along the vertical diameter, from the arc's end to its
            // start, so the arc and line form a closed loop.
            var line = lineFactory.CreateBound(arc.GetEndPoint(), arc.GetStartPoint());
            var curveLoop = curveLoopFactory.Create(new ICurve[] { arc, line });

            var material =  CreateMaterial(sphereGraphic.Color, document, materialName);

            var geometryOptions = geometryOptionsFactory.Create(material.Id, RevitElementId.Invalid);

            // Revolving the half disc by a full turn about the sphere centre sweeps the full sphere,
            // because the profile lies on one side of the axis only.
            var solid = solidFactory.CreateRevolvedGeometry(
                cs,
                new[] { curveLoop },
                Angle.Zero,
                Angle.TwoPi,
                geometryOptions);

            return new ISolid[] { solid };
        }
    }
}
