using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Defines result for searching nearest FlexPoly segment using given point.
    /// </summary>
    public class FlexPolyNearestSegmentData
    {
        public FlexPolyNearestSegmentData(ICurveBounded curve, int index, double distance)
        {
            // Both Curve and a non-negative Index are required, so a result always points to a
            // real segment.
            Curve = curve ?? throw new ArgumentNullException(nameof(curve), "curve must not be null");
            if (index < 0)
                throw new ArgumentException("index must not be negative", nameof(index));

            Index = index;
            Distance = distance;
        }

        public ICurveBounded Curve { get; }
        public int Index { get; }
        public double Distance { get; }
    }

    /// <summary>
    /// Defines helper algorithms for FlexPolyline and FlexPolygon.
    /// </summary>
    public static class FlexPolyTools
    {
        /// <summary>
        /// Finds nearest segment in given flex poly from given point.
        /// </summary>
        /// <param name="flexPoly">An instance of the FlexPolyBase. This argument cannot be null.</param>
        /// <param name="point">An instance of the Point.</param>
        /// <returns>An instance of the FlexPolyNearestSegmentData, or null of the method failed to find nearest segment.</returns>
        /// <exception cref="ArgumentNullException">When the first argument is null.</exception>
        public static FlexPolyNearestSegmentData FindNearestSegment(this FlexPolyBase flexPoly, in Point point)
        {
            if (flexPoly == null)
                throw new ArgumentNullException(nameof(flexPoly), "flexPoly must not be null");

            // Both searches share one helper type and differ only in whether one match or all of
            // them are returned.
            var helper = new FlexPolyFindNearestSegmentHelper(flexPoly, in point);
            return helper.FindSegment();
        }

        /// <summary>
        /// Finds the nearest segments in the given flex poly from given point.
        /// </summary>
        /// <param name="flexPoly">An instance of the FlexPolyBase. This argument cannot be null.</param>
        /// <param name="point">An instance of the Point.</param>
        /// <returns>An instance of the IList&lt;FlexPolyNearestSegmentData&gt;, or null if the method failed to find nearest segment.</returns>
        /// <exception cref="ArgumentNullException">When the first argument is null.</exception>
        public static IList<FlexPolyNearestSegmentData> FindNearestSegments(this FlexPolyBase flexPoly,
            in Point point)
        {
            if (flexPoly == null)
                throw new ArgumentNullException(nameof(flexPoly), "flexPoly must not be null");

            var helper = new FlexPolyFindNearestSegmentHelper(flexPoly, in point);
            return helper.FindSegments();
        }

        /// <summary>
        /// Cuts a polyline by the face of element.
        /// </summary>
        /// <param name="polyline">An instance of the FlexPolyline for cutting.</param>
        /// <param name="face">An instance of the IFaceDomain. This argument cannot be null.</param>
        /// <returns>A list of cutted polylines.</returns>
        public static List<FlexPolyline> Cut(this FlexPolyBase polyline, IFaceDomain face)
        {
            if (polyline == null)
                throw new ArgumentNullException(nameof(polyline), "polyline must not be null");

            if (face == null)
                throw new ArgumentNullException(nameof(face), "face must not be null");

            var builder = new PathBuilder();
            int count = polyline.SegmentCount;
            // Each segment is cut on its own; the builder joins the pieces that come back into
            // continuous paths.
            for (int i = 0; i < count; ++i)
            {
                var curve = polyline.GetSegment(i);
                CurveTools.Cut(curve, face, builder.AddCurve, null);
            }

            // The extra slot leaves room for one more path than the builder reports.
            var result = new List<FlexPolyline>(builder.PathCount + 1);
            builder.ProcessPaths(result.Add);
            return result;
        }

        /// <summary>
        /// Gets the raw intersection of two FlexPolygons as GpcPolygonSet.
        /// The method does not provide any additional checks.
        /// </summary>
        /// <returns>GpcPolygonSet or null if there is no intersection.</returns>
        /// <exception cref="ArgumentNullException">If one of the arguments is null.</exception>
        public static GpcPolygonSet GetRawIntersection(this FlexPolygon polygon1, FlexPolygon polygon2)
        {
            if (polygon1 == null)
                throw new ArgumentNullException(nameof(polygon1), "polygon1 must not be null");

            if (polygon2 == null)
                throw new ArgumentNullException(nameof(polygon2), "polygon2 must not be null");

            var gpcPolygonSet1 = GpcTools.ToGpcPolygonSet(polygon1);
            var gpcPolygonSet2 = GpcTools.ToGpcPolygonSet(polygon2);
            if (gpcPolygonSet1 == null || gpcPolygonSet2 == null)
                return null;

            var intersection = gpcPolygonSet1.Intersection(gpcPolygonSet2);
            // The negated comparison also rejects a NaN area, and any overlap of 1e-6 or less
            // counts as no intersection.
            if (intersection == null || !(intersection.Area > 1e-6))
                return null;

            return intersection;
        }

        /// <summary>
        /// Gets the intersection of two FlexPolygons.
        /// </summary>
        /// <param name="polygon1">An instance of FlexPolygon. This argument cannot be null.</param>
        /// <param name="polygon2">An instance of FlexPolygon. This argument cannot be null.</param>
        /// <returns>An instance of IList&lt;FlexPolygon&gt;, or null if the polygons don't interact.
        /// The method will follow the node of cutting (if any), so the list will have result of cutting.</returns>
        /// <exception cref="ArgumentNullException">If one of the arguments is null.</exception>
        public static IList<FlexPolygon> GetIntersection(this FlexPolygon polygon1, FlexPolygon polygon2)
        {
            var gpcPolygonSet = GetRawIntersection(polygon1, polygon2);
            if (gpcPolygonSet == null)
                return null;

            // Only outer outlines are kept, so holes inside the intersection are dropped. Results
            // are linear even when the inputs had curves.
            return GpcTools.GetOuterPolygons(gpcPolygonSet).
                Select(FlexPolygon.CreateLinear).Where(p => p != null).ToList();
        }

        /// <summary>
        /// Creates an array of polygons for hole with one intersected or added hole.
        /// </summary>
        /// <param name="mainPolygon">An instance of FlexPolygon for the main outer polygon. This argument cannot be null.</param>
        /// <param name="oldHoles">An array of old holes, or null.</param>
        /// <param name="newHole">An instance of polygon for new hole. This argument cannot be null.</param>
        /// <returns>An instance of IList&lt;FlexPolygon&gt; or null if the method failed.</returns>
        /// <exception cref="ArgumentNullException">If the first/last argument is null.</exception>
        public static IList<FlexPolygon> GetMergedHolePolygons(this FlexPolygon mainPolygon,
            IList<FlexPolygon> oldHoles, FlexPolygon newHole)
        {
            if (mainPolygon == null)
                throw new ArgumentNullException(nameof(mainPolygon), "mainPolygon must not be null");

            if (newHole == null)
                throw new ArgumentNullException(nameof(newHole), "newHole must not be null");

            var newHoles = new List<FlexPolygon>();
            // A hole lying strictly inside is kept as given, curves included; otherwise only its
            // part inside the main polygon is kept.
            if (mainPolygon.Contains(newHole) == ContainState.StrongInside)
            {
                newHoles.Add(newHole);
            }
            else
            {
                var intersection = GetIntersection(mainPolygon, newHole);
                if (intersection != null)
                    newHoles.AddRange(intersection);
            }

            // With no old holes the trimmed new hole is returned as it is, possibly an empty list.
            if (oldHoles == null || oldHoles.Count == 0)
                return newHoles;

            // Disjoint holes are appended without a union, which keeps their original segments.
            if (!AnyPolygonIntersects(oldHoles, newHoles))
            {
                newHoles.AddRange(oldHoles);
                return newHoles;
            }

            var gpcPolygons = new List<GpcPolygonSet>();
            // Holes that fail to convert are skipped, so their area is lost from the union.
            gpcPolygons.AddRange(newHoles.Select(fp => GpcTools.ToGpcPolygonSet(fp)).Where(p => p != null));
            gpcPolygons.AddRange(oldHoles.Select(fp => GpcTools.ToGpcPolygonSet(fp)).Where(p => p != null));

            var gpcUnion = GpcPolygonSet.CreateUnion(gpcPolygons);
            // The union merges overlapping holes into single linear outlines; inner rings of the
            // union are dropped.
            return GpcTools.GetOuterPolygons(gpcUnion).Select(FlexPolygon.CreateLinear)
                .Where(p => p != null).ToList();
        }

        private static bool AnyPolygonIntersects(IList<FlexPolygon> polygons1, IList<FlexPolygon> polygons2)
        {
            // An empty side means there is nothing to test, so the answer is false.
            if (polygons2.Count == 0 || polygons1.Count == 0)
                return false;

            foreach (var p2 in polygons2)
            {
                foreach (var p1 in polygons1)
                {
                    // Uses the same 1e-6 area threshold, so holes that only touch are not treated
                    // as overlapping.
                    var raw = GetRawIntersection(p2, p1);
                    if (raw != null)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tests whether two flex polygons or polylines have equal vertices (within epsilon) and equal
        /// curves (by their text form) at the same places.
        /// </summary>
        public static bool AreEqual(FlexPolyBase flexPoly1, FlexPolyBase flexPoly2)
        {
            if (ReferenceEquals(flexPoly1, flexPoly2))
                return true;
            if (flexPoly1 == null || flexPoly2 == null || flexPoly1.GetType() != flexPoly2.GetType()
                || flexPoly1.VertexCount != flexPoly2.VertexCount)
                return false;
            for (int i = 0; i < flexPoly1.VertexCount; i++)
            {
                if (!flexPoly1.GetVertex(i).IsEpsilonEqual(flexPoly2.GetVertex(i)))
                    return false;
                var curve1 = flexPoly1.GetCurve(i);
                var curve2 = flexPoly2.GetCurve(i);
                if ((curve1 == null) != (curve2 == null))
                    return false;
                if (curve1 != null && ParseStringTools.TypedToString(curve1) != ParseStringTools.TypedToString(curve2))
                    return false;
            }
            return true;
        }
    }
}
