/*
 * Turns an EBim profile into ContourData: planar curves on Z = 0, their plane and the profile's
 * color. CreateContour dispatches on the concrete profile type. Circles become two half arcs, and
 * polylines become straight segments closed back to their first point. Any other profile type
 * throws ArgumentOutOfRangeException. SectionTraceGraphicFactory uses the result as the loop it
 * extrudes.
 */
namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using System.Linq;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize.Profiles;
    using Galmeria.Geometry.Objects;
    using Galmeria.ValueObjects.Common;

    /// <inheritdoc cref="IContourFactory"/>
    public sealed class ContourFactory : IContourFactory
    {
        /// <inheritdoc cref="IContourFactory.CreateContour" />
        public ContourData CreateContour(
            IEBimProfile profile,
            IRevitDocument familyDocument)
        {
            Guard.ThrowIf.Argument.IsNull(profile, nameof(profile));
            Guard.ThrowIf.Argument.IsNull(familyDocument, nameof(familyDocument));

            switch (profile)
            {
                case EBimCircleProfile circleProfile:
                    return CreateCircleProfile(circleProfile, familyDocument);
                case EBimPolyLineProfile polyLineProfile:
                    return CreatePolyLineProfile(polyLineProfile, familyDocument);
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(profile));
            }
        }
        
        private static ContourData CreateCircleProfile(
            EBimCircleProfile profile, 
            IRevitDocument familyDocument)
        {
            // A zero radius returns null instead of a contour.
            if (profile.Radius.IsZero())
            {
                return null;
            }
            
            // The plane's origin is the circle's center lifted to Z = 0, so both arcs are drawn
            // around that center.
            var plane = familyDocument.GeometryFactory.PlaneFactory.CreateByNormalAndOrigin(
                Vector3D.ZAxis,
                new Position3D(profile.Center.X, profile.Center.Y, Coordinate.Zero));
            // The circle is built as two arcs, 0 to π and π to 2π. They share their endpoints and
            // together cover the whole circle.
            var firstArc = familyDocument.GeometryFactory.ArcFactory.Create(
                plane,
                profile.Radius,
                Angle.Zero,
                Angle.Pi);
            var secondArc = familyDocument.GeometryFactory.ArcFactory.Create(
                plane,
                profile.Radius,
                Angle.Pi,
                Angle.TwoPi);
            return new ContourData(new[] {firstArc, secondArc}, plane, profile.Color);
        }
        
        private static ContourData CreatePolyLineProfile(
            EBimPolyLineProfile profile, 
            IRevitDocument familyDocument)
        {
            // Only X and Y are kept, and every point is placed on Z = 0.
            var points = profile.PolyLine.Select(p => new Position3D(p.X, p.Y, Coordinate.Zero)).ToList();
            var lines = new List<ICurve>();
            // Joins consecutive points. n points give n - 1 segments here, plus the closing
            // segment below, for n edges in all. For example, four square corners give four edges.
            for (var i = 0; i < profile.PolyLine.Count - 1; i++)
            {
                lines.Add(familyDocument.GeometryFactory.LineFactory.CreateBound(points[i], points[i + 1]));
            }
            // Closes the contour from the last point back to the first. An empty polyline makes
            // Last() throw InvalidOperationException.
            lines.Add(familyDocument.GeometryFactory.LineFactory.CreateBound(points.Last(), points[0]));
            // The plane sits at the origin because the polyline points are already in absolute XY
            // coordinates.
            var plane = familyDocument.GeometryFactory.PlaneFactory.CreateByNormalAndOrigin(
                Vector3D.ZAxis,
                Position3D.Zero);
            return new ContourData(lines, plane, profile.Color);
        }
    }
}
