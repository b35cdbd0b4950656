/*
 * Extension methods that convert to and from GpcPolygonSet and rework its loops. Conversions build
 * sets through the GpcPolygonSet factories. EnsureProperUnion and ToRegions read a set's loops
 * with GetPolygons, split them by hole flag, and rebuild either a new set or a list of Region
 * objects. ToRegions relies on FindContainingRegion to attach each hole to an outer loop that
 * contains it, and CutIntoOverlappingPieces hands its whole job to a worker object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public static class GpcTools
    {
        /// <summary>
        /// Returns only the loops not flagged as holes, in the order GetPolygons reports them.
        /// </summary>
        public static List<IList<Point>> GetOuterPolygons(this GpcPolygonSet polygonSet)
        {
            if (polygonSet == null)
            {
                throw new ArgumentNullException("polygonSet", "polygonSet must not be null");
            }
            List<IList<Point>> polygons = new List<IList<Point>>();
            polygonSet.GetPolygons((isHole, p) =>
            {
                if (!isHole)
                {
                    polygons.Add(p);
                }
            });
            return polygons;
        }

        public static GpcPolygonSet ToGpcPolygonSet(this FlexPolygon polygon)
        {
            if (polygon == null)
            {
                throw new ArgumentNullException("polygon", "polygon must not be null");
            }
            // The cast selects the overload that takes a hole list; null means no holes, and the
            // default tolerance controls vectorization.
            return GpcPolygonSet.CreateFromRegion(polygon, (IList<FlexPolygon>)null, CurveTolerance.Default);
        }

        public static GpcPolygonSet ToGpcPolygonSet(this Polygon polygon)
        {
            if (polygon == null)
            {
                throw new ArgumentNullException("polygon", "polygon must not be null");
            }
            // Returns null if the native side cannot build the polygon. Fewer than three points
            // throws inside CreatePolygon.
            return GpcPolygonSet.CreatePolygon(polygon.Points);
        }

        public static List<GpcOverlapPiece> CutIntoOverlappingPieces(this IList<GpcPolygonSet> polygons, double areaEpsilon)
        {
            if (polygons == null)
            {
                throw new ArgumentNullException("polygons", "polygons must not be null");
            }
            if (polygons.Any(p => p == null))
            {
                throw new ArgumentNullException("polygons", "any polygon must not be null");
            }
            // The worker holds the state of the cut, and PerformCut must run before CuttedPieces
            // is read.
            GpcCutIntoOverlappingPiecesWorker worker = new GpcCutIntoOverlappingPiecesWorker(polygons, areaEpsilon);
            worker.PerformCut();
            return worker.CuttedPieces;
        }

        /// <summary>
        /// Rebuilds a set that has several outer loops: it unions them one at a time, then
        /// subtracts the holes, so overlapping outer loops become one. A set with fewer than two
        /// outer loops returns unchanged, and so does the input whenever a native step returns
        /// null.
        /// </summary>
        public static GpcPolygonSet EnsureProperUnion(this GpcPolygonSet polygonSet)
        {
            if (polygonSet == null)
            {
                throw new ArgumentNullException("polygonSet", "polygonSet must not be null");
            }
            List<IList<Point>> outerPolygons = new List<IList<Point>>();
            List<IList<Point>> holes = new List<IList<Point>>();
            polygonSet.GetPolygons((isHole, p) =>
            {
                if (isHole)
                {
                    holes.Add(p);
                    return;
                }
                outerPolygons.Add(p);
            });
            if (outerPolygons.Count < 2)
            {
                return polygonSet;
            }
            // Each outer loop is offset by a tenth of SpaceEpsilon before the union. The sign is
            // flipped for clockwise loops, so both orientations move the same way relative to
            // their interior.
            double offset = 0.1 * Epsilon.SpaceEpsilon;
            GpcPolygonSet union = null;
            foreach (IList<Point> outerPolygon in outerPolygons)
            {
                bool isClockwise = PolygonTools.IsClockwise(outerPolygon);
                IList<Point> equidistant = PolygonTools.GetEquidistant(outerPolygon, isClockwise ? offset : -offset);
                // If no offset loop can be computed, the loop is used as it is.
                GpcPolygonSet expanded = GpcPolygonSet.CreatePolygon(equidistant ?? outerPolygon);
                if (expanded != null)
                {
                    union = union != null ? union.Add(expanded) : expanded;
                    if (union == null)
                    {
                        return polygonSet;
                    }
                }
            }
            if (holes.Count == 0)
            {
                return union;
            }
            GpcPolygonSet result = union;
            if (result == null)
            {
                return polygonSet;
            }
            // Holes are subtracted from the merged outline one by one, each built as its own
            // polygon.
            foreach (IList<Point> hole in holes)
            {
                GpcPolygonSet holeSet = GpcPolygonSet.CreatePolygon(hole);
                if (holeSet != null)
                {
                    result = result.Subtract(holeSet);
                    if (result == null)
                    {
                        return polygonSet;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Turns the set into Region objects. Each loop is copied and cleaned, each outer loop
        /// starts a RegionBuilder, and each hole is attached to a region that contains it. Returns
        /// null when no outer loop or no region survives.
        /// </summary>
        public static List<Region> ToRegions(this GpcPolygonSet polygonSet, double pointEqualityEpsilon)
        {
            if (polygonSet == null)
            {
                throw new ArgumentNullException("polygonSet", "polygonSet must not be null");
            }
            List<RegionBuilder> outer = new List<RegionBuilder>();
            List<IList<Point>> holes = new List<IList<Point>>();
            polygonSet.GetPolygons((isHole, p) =>
            {
                List<Point> points = CollectionTools.CreateCopy<Point>(p);
                // Points closer than pointEqualityEpsilon are removed and Compress is applied. A
                // loop left with fewer than three points is dropped entirely, whether it is a hole
                // or not.
                CollectionTools.RemoveEqual(points, pointEqualityEpsilon);
                PolygonTools.Compress(points);
                if (points.Count < 3)
                {
                    return;
                }
                if (isHole)
                {
                    holes.Add(points);
                    return;
                }
                RegionBuilder builder = new RegionBuilder();
                // An outer loop the builder rejects is dropped, so holes lying in it go to another
                // containing region or are discarded.
                if (builder.SetMainPolygon(points))
                {
                    outer.Add(builder);
                }
            });
            if (outer.Count == 0)
            {
                return null;
            }
            foreach (IList<Point> hole in holes)
            {
                // A hole with no containing region gets index -1 and is dropped.
                int index = FindContainingRegion(hole, outer);
                if (index >= 0)
                {
                    outer[index].AddHole(hole);
                }
            }
            List<Region> regions = new List<Region> { Capacity = outer.Count };
            foreach (RegionBuilder builder in outer)
            {
                Region region = builder.ToRegion();
                if (region != null)
                {
                    regions.Add(region);
                }
            }
            if (regions.Count <= 0)
            {
                return null;
            }
            return regions;
        }

        /// <summary>
        /// Returns the index of the innermost outer loop that strictly contains the hole's first
        /// point, or -1. With one outer loop, 0 is returned without any test. Example: if outer
        /// loop A encloses outer loop B and the hole lies in B, both contain the point. B's first
        /// vertex lies inside A, so B is chosen whichever comes first in the list.
        /// </summary>
        private static int FindContainingRegion(IList<Point> hole, IReadOnlyList<RegionBuilder> outer)
        {
            if (outer.Count == 1)
            {
                return 0;
            }
            int best = -1;
            for (int i = 0; i < outer.Count; i++)
            {
                IList<Point> vertices = outer[i].MainPolygon.Vertices;
                Point firstPoint = hole[0];
                if (PolygonTools.TestPointInPolygon(vertices, in firstPoint) == ContainState.StrongInside)
                {
                    // Prefer the region that lies inside the best match so far.
                    Point regionPoint = vertices[0];
                    if (best < 0 || PolygonTools.TestPointInPolygon(outer[best].MainPolygon.Vertices, in regionPoint) == ContainState.StrongInside)
                    {
                        best = i;
                    }
                }
            }
            return best;
        }
    }
}
