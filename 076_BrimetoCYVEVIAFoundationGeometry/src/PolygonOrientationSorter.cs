using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A static class used for polygon orientation
    /// </summary>
    public static class PolygonOrientationSorter
    {
        /// <summary>
        /// Sorts and reorients the given nested polygons so that orientations of parent and children alternate.
        /// The polygons are reoriented in place.
        /// </summary>
        /// <param name="topLevelPolygons">The nested polygons - may not be valid nested polygons.</param>
        /// <returns>The sorted and reoriented polygons.</returns>
        public static IList<NestedPolygonInfo> CreateAlternateOriented(IList<NestedPolygonInfo> topLevelPolygons)
        {
            if (topLevelPolygons == null)
            {
                throw new ArgumentNullException("topLevelPolygons", "top level polygons must not be null");
            }

            if (topLevelPolygons.Any(p => p == null))
            {
                throw new ArgumentNullException("topLevelPolygons", "any polygon must not be null");
            }

            var sortAndOriented = new List<NestedPolygonInfo>(topLevelPolygons.Count);

            foreach (var polygon in topLevelPolygons)
            {
                AddOrientedPolygons(polygon, null, sortAndOriented);
            }

            return sortAndOriented;
        }

        /// <summary>
        /// Constructs a set of nested polygons from a collection of polygons.
        /// Sorts and reorients the collection so that orientations of parent and children alternate.
        /// </summary>
        /// <param name="polygons">A collection of polygons in arbitrary order.</param>
        /// <returns>A set of nested polygons from polygon containment analysis.</returns>
        public static IList<NestedPolygonInfo> CreateAlternateOriented(IList<IList<Point>> polygons)
        {
            if (polygons == null)
            {
                throw new ArgumentNullException("polygons", "polygons must not be null");
            }

            if (polygons.Any(p => p == null))
            {
                throw new ArgumentNullException("polygons", "any polygon must not be null");
            }

            if (polygons.Count == 0)
            {
                return new List<NestedPolygonInfo>();
            }

            var result = NestedPolygonTreeBuilder.Create(polygons);

            // When the tree builder returns as many entries as there were input polygons, no
            // polygon is nested and the result is returned without reorientation.
            if (result.Count == polygons.Count)
            {
                return result;
            }

            return CreateAlternateOriented(result);
        }

        /// <summary>
        /// A child is reversed only when it has the same orientation as its parent; top-level
        /// polygons, which have no parent, keep their own orientation.
        /// </summary>
        private static void AddOrientedPolygons(NestedPolygonInfo polygon, bool? parentIsClockwise,
            ICollection<NestedPolygonInfo> result)
        {
            var isClockwise = PolygonTools.IsClockwise(polygon.Info.Polygon);

            var oriented = parentIsClockwise != null && isClockwise == parentIsClockwise.Value;

            if (oriented)
            {
                polygon.Reverse();
            }

            result.Add(polygon);

            if (polygon.Children == null)
            {
                return;
            }

            foreach (var child in polygon.Children)
            {
                // Children are compared against the parent's orientation after any reversal.
                AddOrientedPolygons(child, oriented ? !isClockwise : isClockwise, result);
            }
        }
    }
}
