using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    /// <summary>
    /// Finds the point (call LocalPointSearch.SearchNearest) of the required snap types
    /// among the added searchable items (call LocalPointSearch.AddItem) nearest to the input point.
    /// The search types are optional (for example if snapping is turned off).
    /// </summary>
    public class LocalPointSearch {

        private readonly List<InputItem> items = new List<InputItem>();
        /// <summary>
        /// By default every snap type is collected.
        /// </summary>
        private PointSnapTypes requiredSnapTypes = PointSnapTypes.All;

        /// <summary>
        /// Search radius relative to the input point.
        /// Zero (the default value) means any value, no radius limit.
        /// </summary>
        public double SearchRadius {
            get;
            set;
        }

        /// <summary>
        /// Set of snap types to search for. The remaining types are not searched for (improves performance).
        /// The default value is all the types.
        /// </summary>
        public PointSnapTypes RequiredSnapTypes {
            get {
                return requiredSnapTypes;
            }
            set {
                requiredSnapTypes = value;
            }
        }

        /// <summary>
        /// Adds a searchable item (<see cref="IPointSearchable" />) that belongs to 
        /// the input owner.
        /// When the box of the item is not valid the method does nothing.
        /// </summary>
        /// <param name="owner">The owner of the point search item.</param>
        /// <param name="pointSearch">The point search item (null not allowed).</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="pointSearch" /> is null reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="pointSearch" /> is not <see cref="IBoxBounded" />.
        /// </exception>
        public void AddItem(object owner, IPointSearchable pointSearch) {
            if (pointSearch == null) {
                throw new ArgumentNullException(nameof(pointSearch), "point search must not be null");
            }
            // The item must also provide a box, which the intersection pass needs for pruning
            // pairs.
            if (!(pointSearch is IBoxBounded boxSearch)) {
                throw new ArgumentException("invalid type", nameof(pointSearch));
            }
            Box box = boxSearch.Box;
            // Items with an invalid box are dropped without any error and never take part in the
            // search.
            if (!box.IsValid) return;
            items.Add(new InputItem() { Owner = owner, Item = pointSearch, Box = box });
        }

        /// <summary>
        /// Searches for the point of the required snap types
        /// which is the nearest to the input point.
        /// </summary>
        /// <param name="point">An input point.</param>
        /// <returns>
        /// The point found with its snap type and owner.
        /// Or null when nothing can be found.
        /// </returns>
        public PointSearchResult SearchNearest(in Point point) {
            List<OutputItem> candidates = new List<OutputItem>();
            CollectDefinitionPoints(point, candidates);
            CollectIntersectionPoints(in point, candidates);
            if (candidates.Count == 0) return null;
            // Picks the smallest distance; on a tie within NumericEpsilon, the lower snap type
            // value wins.
            double minDistance = candidates[0].Distance;
            int minDistIndex = 0;
            OutputItem candidate;
            for (int index = 1; index < candidates.Count; ++index) {
                double distance = candidates[index].Distance;
                if (distance < minDistance) {
                    minDistance = distance;
                    minDistIndex = index;
                }
                else {
                    if (NumberExtensions.IsEpsilonEqual(distance, minDistance, Epsilon.NumericEpsilon) && 
                            candidates[index].SnapType < candidates[minDistIndex].SnapType) {
                        minDistIndex = index;
                    }
                }
            }
            candidate = candidates[minDistIndex];
            return new PointSearchResult(candidate.Point, candidate.SnapType, candidate.Owner);
        }
        
        /// <summary>
        /// Collects searchable points within the search radius.
        /// </summary>
        private void CollectDefinitionPoints(Point point, ICollection<OutputItem> candidates) {
            double maxDistance = SearchRadius;
            foreach (InputItem item1 in items) {
                item1.Item.ProcessSearchablePoints(
                    (Point p, PointSnapTypes t) => {
                        double distance = p.Distance(point);
                        // A radius of zero or less disables the limit.
                        if (maxDistance <= 0.0 || distance < maxDistance) {
                            // Points are kept only if their snap type shares a flag with the
                            // required types.
                            if ((t & requiredSnapTypes) != 0) {
                                OutputItem item = new OutputItem() { Owner = item1.Owner, Point = p, SnapType = t, Distance = distance };
                                candidates.Add(item);
                            }
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Collects intersection points within the search radius.
        /// </summary>
        private void CollectIntersectionPoints(in Point point, ICollection<OutputItem> candidates) {
            // The pairwise intersection pass is skipped entirely unless intersections are
            // required, since its cost grows with the square of the item count.
            if ((requiredSnapTypes & PointSnapTypes.IntersectionPoint) == 0) return;
            for (int index1 = 0; index1 < items.Count; ++index1) {
                InputItem item1 = items[index1];
                // Each unordered pair is visited once, and only when the boxes of the two items
                // are not disjoint.
                for (int index2 = index1 + 1; index2 < items.Count; ++index2) {
                    InputItem item2 = items[index2];
                    Box box1 = item1.Box;
                    Box box2 = item2.Box;
                    if (!box1.AreDisjoint(box2)) {
                        CollectIntersectionPoints(in point, item1, item2, candidates);
                    }
                }
            }
        }

        /// <summary>
        /// Collects intersection points within the search radius for the two input items.
        /// </summary>
        private void CollectIntersectionPoints(in Point point, InputItem item1, InputItem item2, 
                ICollection<OutputItem> candidates) {
            // Pairs of two curves are intersected exactly; a curve and a shape use the shape's
            // outline; two shapes compare every pair of outline edges.
            ICurveBounded curve1 = item1.Item as ICurveBounded;
            ICurveBounded curve2 = item2.Item as ICurveBounded;
            if (curve1 != null && curve2 != null) {
                List<Point> intersections = Intersections.Intersection(curve1, curve2);
                if (intersections != null) {
                    double maxDist = SearchRadius;
                    foreach (Point isecPoint in intersections) {
                        double distance = isecPoint.Distance(point);
                        if (maxDist <= 0.0 || distance < maxDist) {
                            OutputItem item = new OutputItem() { 
                                Owner = new Tuple<object, object>(item1.Owner, item2.Owner), 
                                Point = isecPoint, 
                                SnapType = PointSnapTypes.IntersectionPoint, 
                                Distance = distance
                            };
                            candidates.Add(item);
                        }
                    }
                }
            }
            else if (curve1 != null) {
                IVectorizeable shape = item2.Item as IVectorizeable;
                if (shape != null) {
                    CollectIntersectionPoints(point, item1, item2, curve1, shape, candidates);
                }
            }
            else if (curve2 != null) {
                IVectorizeable shape = item1.Item as IVectorizeable;
                if (shape != null) {
                    CollectIntersectionPoints(point, item2, item1, curve2, shape, candidates);
                }
            }
            else {
                IVectorizeable shape1 = item1.Item as IVectorizeable;
                IVectorizeable shape2 = item2.Item as IVectorizeable;
                if (shape1 != null && shape2 != null) {
                    double maxDist = SearchRadius;
                    // A 3-degree step is used to turn curved outlines into line edges.
                    const double AngleStep = 3.0 * Math.PI / 180.0;
                    List<Point> loop1 = shape1.Vectorize(AngleStep);
                    List<Point> loop2 = shape2.Vectorize(AngleStep);
                    // Starting at index 1 walks consecutive vertex pairs as edges.
                    for (int index1 = 1; index1 < loop1.Count; ++index1) {
                        for (int index2 = 1; index2 < loop2.Count; ++index2) {
                            Point lineBeginA = loop1[index1 - 1];
                            Point lineEndA = loop1[index1];
                            Point lineBeginB = loop2[index2 - 1];
                            Point lineEndB = loop2[index2];
                            // Shared vertices of neighbouring edges can yield the same point more
                            // than once; duplicates are kept.
                            Point? isecPoint = Intersections.IntersectionLineLine(in lineBeginA, in lineEndA, in lineBeginB, in lineEndB);
                            if (isecPoint != null) {
                                lineBeginA = isecPoint.Value;
                                double distance = lineBeginA.Distance(point);
                                if (maxDist <= 0.0 || distance < maxDist) {
                                    OutputItem item = new OutputItem() { 
                                        Owner = new Tuple<object, object>(item1.Owner, item2.Owner), 
                                        Point = isecPoint.Value, 
                                        SnapType = PointSnapTypes.IntersectionPoint, 
                                        Distance = distance
                                    };
                                    candidates.Add(item);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects intersection points within the search radius for the curve and the shape.
        /// </summary>
        private void CollectIntersectionPoints(Point point, InputItem item1, InputItem item2,
                ICurveBounded curve1, IVectorizeable vectorizable2, ICollection<OutputItem> candidates) {
            double maxDist = SearchRadius;
            const double AngleStep = 3.0 * Math.PI / 180.0;
            // The shape's outline is split into lines, and each line is intersected with the exact
            // curve.
            List<Point> loop2 = vectorizable2.Vectorize(AngleStep);
            for (int index2 = 1; index2 < loop2.Count; ++index2) {
                Point lineBegin = loop2[index2 - 1];
                Point lineEnd = loop2[index2];
                List<Point> intersections = Intersections.Intersection(new Line(in lineBegin, in lineEnd), curve1);
                if (intersections != null) {
                    foreach (Point isecPoint in intersections) {
                        double distance = isecPoint.Distance(point);
                        if (maxDist <= 0.0 || distance < maxDist) {
                            OutputItem item = new OutputItem() { 
                                Owner = new Tuple<object, object>(item1.Owner, item2.Owner), 
                                Point = isecPoint, 
                                SnapType = PointSnapTypes.IntersectionPoint, 
                                Distance = distance
                            };
                            candidates.Add(item);
                        }
                    }
                }
            }
        }

        private class InputItem {
            internal object Owner {
                get; set;
            }
            internal IPointSearchable Item {
                get; set;
            }
            internal Box Box {
                get; set;
            }
        }

        private class OutputItem {
            internal object Owner {
                get; set;
            }
            internal Point Point {
                get; set;
            }
            internal PointSnapTypes SnapType {
                get; set;
            }
            internal double Distance {
                get; set;
            }
        }
    }
}
