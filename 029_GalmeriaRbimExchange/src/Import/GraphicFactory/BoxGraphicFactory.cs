/*
 * Builds a box solid from an EBimBox. A rectangle of the box's length and width, centered on the
 * origin in the XY plane, becomes a closed curve loop that is extruded up the Z axis by the box's
 * height. A material with the given name, colored from the box, is attached to the solid through
 * the solid options.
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
    [GraphicFactory(typeof(EBimBox))]
    public sealed class BoxGraphicFactory : GraphicFactory<EBimBox>
    {
        /// <inheritdoc cref="GraphicFactory{T}.Create" />
        public override IReadOnlyList<IGeometryObject> Create(
            EBimBox boxGraphic, 
            IRevitDocument document,
            string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(boxGraphic, nameof(boxGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var solidFactory = document.GeometryFactory.SolidFactory;
            var solidOptionsFactory = document.GeometryFactory.SolidOptionsFactory;
            var lineFactory = document.GeometryFactory.LineFactory;
            var curveLoopFactory = document.GeometryFactory.CurveLoopFactory;

            // Half extents, so the rectangle runs from -length/2 to +length/2. For example, a box
            // 4 m long gives corners at x = +2 m and x = -2 m.
            var length = Coordinate.FromM(boxGraphic.Length.GetValueInM().Value) / 2;
            var width = Coordinate.FromM(boxGraphic.Width.GetValueInM().Value) / 2;

            // The corners go round in order (+,+), (+,-), (-,-), (-,+). Each edge then starts
            // where the previous one ended, and the fourth edge closes the loop back to the first
            // corner, as the curve loop needs.
            var firstPoint = new Position3D(length, width, Coordinate.Zero);
            var secondPoint = new Position3D(length, -width, Coordinate.Zero);
            var thirdPoint = new Position3D(-length, -width, Coordinate.Zero);
            var fourthPoint = new Position3D(-length, width, Coordinate.Zero);

            var baseEdges = new List<ICurve>
            {
                lineFactory.CreateBound(firstPoint, secondPoint),
                lineFactory.CreateBound(secondPoint, thirdPoint),
                lineFactory.CreateBound(thirdPoint, fourthPoint),
                lineFactory.CreateBound(fourthPoint, firstPoint)
            };
            var loop = curveLoopFactory.Create(baseEdges);

            var color = CreateMaterial(boxGraphic.Color, document, materialName);

            var options = solidOptionsFactory.Create(color.Id, RevitElementId.Invalid);
            // The box is neither moved nor rotated, so its base always sits on Z = 0 around the
            // origin.
            return new ISolid[]
            {
                solidFactory.CreateExtrusionGeometry(new []{loop}, Vector3D.ZAxis, boxGraphic.Height, options)
            };
        }
    }
}
