/*
 * Builds a 3D region from a 3D polygon. The outer boundary is first cleared of repeated points. A
 * polygon without holes goes straight to the region factory with the plane normal. With holes,
 * every ring is flattened into the outer boundary's plane, each hole is clipped to the outer
 * boundary, and the flat region is placed back in 3D with the plane transformation. Degenerate
 * input gives null.
 */
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal partial class D3PolygonToRegionConverter
    {
        private readonly D3Polygon polygon;
        private readonly D3Vector normalDirection;
        private readonly bool doubleSided;

        internal D3PolygonToRegionConverter(D3Polygon polygon, in D3Vector normalDirection, bool doubleSided)
        {
            this.polygon = polygon;
            this.normalDirection = normalDirection;
            this.doubleSided = doubleSided;
        }


        internal D3Region ToD3Region()
        {
            // Fewer than three distinct points enclose no area, so the conversion stops with null.
            var outer = CreateCleanPolygon (this.polygon.OuterBoundary);
            if (outer == null)
                return null;

            var to2d = PolygonTools.GetTransformationFrom2D (outer);
            var normal = GetNormal (to2d);

            if (!this.polygon.HasHoles)
                return D3Region.CreateFromPolygon (outer, in normal, this.doubleSided);

            // Unlike the hole-free path, which accepts a missing frame by passing the null normal,
            // holes need both the frame and its inverse.
            if (to2d == null)
                return null;
            var from3d = to2d.Inverse;
            if (from3d == null)
                return null;

            // The inverse maps the 3D points into the plane's flat coordinates, so the outer ring
            // and all holes share one 2D system.
            var outerFlatPolygon = CollectionTools.ToPointList (outer, from3d);

            var outer2dArea = FlexPolygon.CreateLinear (outerFlatPolygon);
            if (outer2dArea == null)
                return null;

            var holes = new List<FlexPolygon> { Capacity = this.polygon.Holes.Count };
            var outerFlatPolygonSet = GpcPolygonSet.CreatePolygon (outerFlatPolygon);
            foreach (var hole in this.polygon.Holes)
            {
                var holeFlatPolygonSet = GpcPolygonSet.CreatePolygon (CollectionTools.ToPointList (hole.Points, from3d));
                // Clipping keeps holes inside the face. A hole is skipped if its intersection is
                // null, has no largest boundary, or keeps fewer than three points.
                var intersectedHoleSet = GpcPolygonSet.CreateIntersection (holeFlatPolygonSet, outerFlatPolygonSet);
                if (intersectedHoleSet == null)
                    continue;

                // If clipping splits a hole into pieces, only the largest outer boundary is kept.
                var intersectedHole = PolygonTools.GetLargestOuterBoundary (intersectedHoleSet, MathTools.DefaultAngleStep);
                if (intersectedHole == null)
                    continue;

                PolygonTools.PolygonRemoveEqualPoints (intersectedHole);
                if (intersectedHole.Count < 3)
                    continue;

                var flatHolePolygon = FlexPolygon.CreateLinear (intersectedHole);
                if (flatHolePolygon != null)
                    holes.Add (flatHolePolygon);
            }

            var region = Region.CreateWithHoles (outer2dArea, holes);
            // to2d is the frame whose inverse produced the flat coordinates, so it places the
            // region back on the original plane.
            return D3Region.Create (region, to2d, this.doubleSided);
        }


        private static List<D3Point> CreateCleanPolygon(D3PointList polygon)
        {
            var polyPoints = PolygonTools.PolygonClearEqualPoints (polygon.Points);
            return polyPoints.Count >= 3 ? polyPoints : null;
        }

        /// <summary>
        /// The normal of the polygon plane, the Z axis of its frame; the null vector without a frame.
        /// </summary>
        private static D3Vector GetNormal (D3Trans to2d)
        {
            return to2d == null ? D3Vector.Null : to2d.VectorZ.Normalized;
        }
    }
}
