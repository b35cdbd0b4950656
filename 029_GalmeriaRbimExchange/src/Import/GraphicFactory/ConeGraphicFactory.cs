/*
 * Builds a cone or frustum solid from an EBimCone by revolving a profile. A rotation is composed
 * from the cone's Z, Y and X angles. The half cross-section (the axis segment, the bottom radius
 * and the top radius) is rotated by it and shifted to the cone's center, then revolved a full turn
 * about the rotated Z axis through the center. The profile is a triangle when the top radius is
 * zero and a quadrilateral otherwise. A material colored from the cone is attached through the
 * solid options.
 */
namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize.Shapes;
    using Galmeria.Geometry.Objects;
    using Galmeria.ValueObjects.Common;

    /// <inheritdoc cref="IGraphicFactoryBase" />
    [GraphicFactory(typeof(EBimCone))]
    public sealed class ConeGraphicFactory : GraphicFactory<EBimCone>
    {
        /// <inheritdoc cref="GraphicFactory{T}.Create" />
        public override IReadOnlyList<IGeometryObject> Create(
            EBimCone coneGraphic, 
            IRevitDocument document,
            string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(coneGraphic, nameof(coneGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var solidFactory = document.GeometryFactory.SolidFactory;
            var lineFactory = document.GeometryFactory.LineFactory;
            var curveLoopFactory = document.GeometryFactory.CurveLoopFactory;
            var solidOptionsFactory = document.GeometryFactory.SolidOptionsFactory;
            var transformFactory = document.GeometryFactory.TransformFactory;
            // The Z rotation is applied first, then the Y and X rotations with negated angles,
            // each multiplied onto the result so far. Rotations do not commute, so changing this
            // order or these signs changes the cone's final orientation.
            var rotationMatrix = transformFactory.CreateRotationAtPoint(
                Vector3D.ZAxis,
                coneGraphic.RotationAngles.ZAxisRotationAngle,
                Position3D.Zero);
            rotationMatrix = rotationMatrix.Multiply(
                transformFactory.CreateRotationAtPoint(
                    Vector3D.YAxis,
                    -coneGraphic.RotationAngles.YAxisRotationAngle,
                    Position3D.Zero));
            rotationMatrix = rotationMatrix.Multiply(
                transformFactory.CreateRotationAtPoint(
                    Vector3D.XAxis,
                    -coneGraphic.RotationAngles.XAxisRotationAngle,
                    Position3D.Zero));

            // Top of the axis: local (0, 0, h/2), rotated, then offset by the center. With height
            // 2 m, center at the origin and no rotation, this gives (0, 0, 1 m).
            var firstPoint = rotationMatrix.OfPosition(
                new Position3D(Coordinate.Zero, Coordinate.Zero, (Coordinate)(coneGraphic.Height / 2))) + coneGraphic.Center;
            // Bottom of the axis, at minus half the height, worked out through meters.
            var secondPoint = rotationMatrix.OfPosition(
                new Position3D(Coordinate.Zero, Coordinate.Zero, -Coordinate.FromM((coneGraphic.Height / 2).GetValueInM().Value))) + coneGraphic.Center;
            // Bottom rim point, lying on the local X axis at the bottom radius.
            var thirdPoint = rotationMatrix.OfPosition(
                new Position3D(
                    (Coordinate)coneGraphic.BottomRadius,
                    Coordinate.Zero,
                    -Coordinate.FromM((coneGraphic.Height / 2).GetValueInM().Value))) + coneGraphic.Center;
            // Top rim point. When the top radius is zero it coincides with the top axis point.
            var fourthPoint = rotationMatrix.OfPosition(
                new Position3D(
                    (Coordinate)coneGraphic.TopRadius,
                    Coordinate.Zero,
                    (Coordinate)(coneGraphic.Height / 2))) + coneGraphic.Center;

            var baseEdges = new List<ICurve>
            {
                lineFactory.CreateBound(firstPoint, secondPoint),
                lineFactory.CreateBound(secondPoint, thirdPoint),
                lineFactory.CreateBound(thirdPoint, fourthPoint)
            };
            // For a pointed cone the fourth point equals the first. The third edge already ends
            // there, so the loop is closed as a triangle without a zero-length edge.
            if (!firstPoint.Equals(fourthPoint))
            {
                baseEdges.Add(lineFactory.CreateBound(fourthPoint, firstPoint));
            }

            // The axes come from the same rotation and the origin is the center. The revolution
            // axis therefore runs through both axis points of the profile.
            var coordinateSystem = new CoordinateSystem3D(coneGraphic.Center, rotationMatrix.BasisX, rotationMatrix.BasisY, rotationMatrix.BasisZ);
            var loop = curveLoopFactory.Create(baseEdges);
            var color = CreateMaterial(coneGraphic.Color, document, materialName);

            var options = solidOptionsFactory.Create(color.Id, RevitElementId.Invalid);
            // The sweep runs from angle 0 to 2π, a full turn.
            return new ISolid[]
            {
                solidFactory.CreateRevolvedGeometry(
                    coordinateSystem, 
                    new []{loop},
                    Angle.Zero,
                    Angle.TwoPi,
                    options)
            };
        }
    }
}
