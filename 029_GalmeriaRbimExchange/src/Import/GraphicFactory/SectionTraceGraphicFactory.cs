/*
 * Sweeps a profile along a polyline as a chain of straight extrusions. ContourFactory turns the
 * profile into curves, which form one curve loop with a material colored from the profile. For
 * each pair of consecutive points, that loop is extruded along Z by the segment's length. The
 * solid is then rotated so its Z axis follows the segment and moved to the segment's start point,
 * giving one solid per segment.
 */
namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize.Shapes;
    using Galmeria.Geometry.Extensions;
    using Galmeria.Geometry.Objects;
    using Galmeria.ValueObjects.Common;

    /// <inheritdoc cref="IGraphicFactoryBase" />
    [GraphicFactory(typeof(EBimSectionTraceGraphic))]
    public sealed class SectionTraceGraphicFactory : GraphicFactory<EBimSectionTraceGraphic>
    {
        /// <summary>
        /// Created once in the constructor and used for every call to Create.
        /// </summary>
        private readonly ContourFactory _contourFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="SectionTraceGraphicFactory" /> class.
        /// </summary>
        public SectionTraceGraphicFactory()
        {
            _contourFactory = new ContourFactory();
        }
        
        /// <inheritdoc cref="GraphicFactory{T}.Create" />
        public override IReadOnlyList<IGeometryObject> Create(
            EBimSectionTraceGraphic sectionTraceGraphic, 
            IRevitDocument document, 
            string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(sectionTraceGraphic, nameof(sectionTraceGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var solidFactory = document.GeometryFactory.SolidFactory;
            var curveLoopFactory = document.GeometryFactory.CurveLoopFactory;
            var transformFactory = document.GeometryFactory.TransformFactory;
            var solidUtils = document.GeometryFactory.SolidUtils;
            var solidOptionsFactory = document.GeometryFactory.SolidOptionsFactory;

            var contour = _contourFactory.CreateContour(sectionTraceGraphic.Profile, document);
            
            // The same loop and solid options are reused for every segment.
            var loop = curveLoopFactory.Create(contour.Contour);
            var color = CreateMaterial(contour.Color, document, materialName);
            var options = solidOptionsFactory.Create(color.Id, RevitElementId.Invalid);

            var solids = new List<IGeometryObject>();
            // n points give n - 1 solids. Fewer than two points return an empty list.
            for (var i = 0; i < sectionTraceGraphic.Points.Count - 1; i++)
            {
                var direction = sectionTraceGraphic.Points[i + 1].ToPoint() - sectionTraceGraphic.Points[i].ToPoint();
                var height = sectionTraceGraphic.Points[i].DistanceTo(sectionTraceGraphic.Points[i + 1]);
                // Extruded along Z by the segment length. For example, points (0,0,0) and (3,4,0)
                // give a height of 5.
                var solid = solidFactory.CreateExtrusionGeometry(new[] { loop }, Vector3D.ZAxis, height, options);

                var transform = transformFactory.CreateIdentity();

                // The cross product of Z with the direction is the rotation axis, and the angle
                // between them is the rotation angle. For a direction along +X the axis is +Y and
                // the angle is π/2, which turns Z onto X.
                var firstDirection = Vector3D.ZAxis.CrossProduct(direction);
                if (!firstDirection.IsZero)
                {
                    transform = transformFactory.CreateRotationAtPoint(
                        firstDirection,
                        Vector3D.ZAxis.AngleTo(direction),
                        Position3D.Zero);
                }
                else if (direction.GetNormalized().Equals(-Vector3D.ZAxis, 1e-05))
                {
                    transform = transformFactory.CreateRotationAtPoint(Vector3D.XAxis, Angle.Pi, Position3D.Zero);
                }

                // Setting the origin after choosing the rotation makes the transform rotate about
                // the origin first and then place the solid's base at the segment's start point.
                transform.Origin = sectionTraceGraphic.Points[i];
                solids.Add(solidUtils.CreateTransformed(solid, transform));
            }

            return solids;
        }
    }
}
