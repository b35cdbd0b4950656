/*
 * Samples a spline or spline cut as a polyline of points paired with their curve parameters.
 * Create first places evenly spaced base points in every non-empty knot span. It then measures how
 * much the direction turns between neighbouring chords and marks the intervals around sharp turns
 * for extra points. The extra points are not stored: GenerateResult computes them on demand
 * between base points, and every output method passes through it. Create must return true before
 * any output or sorting method is called, or those methods throw; calling Create again rebuilds
 * all state, so one instance can be reused.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Vectorizes any non uniform rational B-spline curve (NURBS). The result can then
    /// be converted to a list of 3D points.
    /// </summary>
    internal partial class D3SplineVectorize
    {
        /// <summary>
        /// Upper bound on the extra points that a single interval between two base points can
        /// receive, however sharp the turn.
        /// </summary>
        private const int MaxAdditionalPoints = 15;

        private readonly ID3Spline spline;
        private readonly IList<double> knots;
        /// <summary>
        /// An array of structs, so code such as points[j].AdditionalPointsCount = count changes the
        /// stored element in place; with a List&lt;T&gt; it would only change a copy.
        /// </summary>
        private VectorizePointInfo[] points;
        private int pointCount;
        /// <summary>
        /// Running total of extra points over all intervals, kept equal to the sum of the
        /// AdditionalPointsCount values so result capacities can be sized up front.
        /// </summary>
        private int additionalPointCount;

        internal D3SplineVectorize(ID3Spline spline)
        {
            this.spline = spline ?? throw new ArgumentNullException("spline", "spline must not be null");
            this.knots = spline.Knots;
        }

        internal int OverallPointCount => this.pointCount + this.additionalPointCount;

        internal bool Create(double angleStepInRadians)
        {
            var fct = MathTools.RadianToDegree(angleStepInRadians);
            // Coarser angle steps need fewer base samples per span: above 14.9 degrees gives 4,
            // above 8.9 gives 6, above 4.9 gives 8, and anything finer gives 12. The unclamped
            // step is used here, while Refine clamps its own copy.
            var minimumPointsPerSpan = fct > 14.9 ? 4 : (fct > 8.9 ? 6 : (fct > 4.9 ? 8 : 12));

            var beginSpan = this.spline.StartSpan;
            var endSpan = this.spline.StopSpan;
            if (beginSpan > endSpan)
            {
                return false;
            }

            this.CreateVectorizePointsInfo(beginSpan, endSpan, minimumPointsPerSpan);
            // Fewer than two samples means every span in the range had zero width, for example
            // when all knots coincide, so no polyline can be built.
            if (this.pointCount < 2)
            {
                return false;
            }

            this.Refine(angleStepInRadians);
            return true;
        }

        internal List<D3Point> ToD3PointList()
        {
            if (this.pointCount < 2)
            {
                throw new InvalidOperationException();
            }

            var result = new List<D3Point>() { Capacity = this.OverallPointCount };
            this.GenerateResult(new SplineVectorizedPointReceiver((p, u) => result.Add(p)));
            return result;
        }

        internal List<Pair<D3Point, double>> ToD3PointParameterList()
        {
            if (this.pointCount < 2)
            {
                throw new InvalidOperationException();
            }

            var result = new List<Pair<D3Point, double>>() { Capacity = this.pointCount + this.additionalPointCount };
            this.GenerateResult(new SplineVectorizedPointReceiver((p, u) => result.Add(new Pair<D3Point, double>(p, u))));
            return result;
        }

        internal void GenerateResult(SplineVectorizedPointReceiver receiver)
        {
            if (this.pointCount < 2)
            {
                throw new InvalidOperationException();
            }

            for (int j = 0; j < this.pointCount; j++)
            {
                // Base points are emitted in order, and each interval's extra points follow its
                // left end, which keeps the parameters ascending.
                receiver(this.points[j].Point, this.points[j].Parameter);
                // The last base point has no interval to its right; CheckAngleViolationPoints
                // marks only indices up to pointCount - 2, so this guard holds in any case.
                if (this.points[j].AdditionalPointsCount > 0 && j < this.pointCount - 1)
                {
                    this.GenerateAdditionalPoints(j, receiver);
                }
            }
        }

        internal void SortAlongSpline(List<Point> pointList)
        {
            if (this.pointCount < 2)
            {
                throw new InvalidOperationException();
            }

            if (pointList is null || pointList.Count < 2)
            {
                return;
            }

            var pp = this.ToD3PointParameterList();
            if (pp is null)
            {
                return;
            }

            var pr = new List<Pair<Point, double>>() { Capacity = pointList.Count };
            foreach (var p in pointList)
            {
                // The rating is a parameter estimate for the point along the sampled curve, so
                // sorting by it orders the points by their position along the spline.
                var q = GetPointProjectionRating(pp, in p);
                pr.Add(new Pair<Point, double>(p, q));
            }

            // List.Sort is not stable, so points with equal ratings may come out in any order.
            pr.Sort((Pair<Point, double> p1, Pair<Point, double> p2) => p1.Item2.CompareTo(p2.Item2));
            pointList.Clear();
            pointList.Capacity = pr.Count;
            foreach (var p in pr)
            {
                pointList.Add(p.Item1);
            }
        }

        private void GenerateAdditionalPoints(int index, SplineVectorizedPointReceiver receiver)
        {
            var span = this.points[index].Span;
            var para1 = this.points[index].Parameter;
            // The extra points use the span of the left base point. Each interval ends at most at
            // the next knot, so it stays inside that span.
            var dpara = this.points[index + 1].Parameter - para1;
            if (dpara < Epsilon.NumericEpsilon)
            {
                return;
            }

            var addPointCount = this.points[index].AdditionalPointsCount;
            // Extra points divide the interval evenly and leave out both ends. For example,
            // parameters 0.2 and 0.3 with three extra points give 0.225, 0.25 and 0.275.
            var addParaStep = dpara / (1 + addPointCount);
            for (int k = 1; k <= addPointCount; k++)
            {
                var parameter = para1 + k * addParaStep;
                var p = this.spline.PointFromParameter(span, parameter);
                receiver(p, parameter);
            }
        }

        private void Refine(double angleStepInRadians)
        {
            var angleStep = angleStepInRadians;
            // Clamps the refinement step to between one degree and thirty degrees, both expressed
            // in radians.
            if (angleStep > 0.5235987755982988)
            {
                angleStep = 0.5235987755982988;
            }

            if (angleStep < 0.017453292519943295)
            {
                angleStep = 0.017453292519943295;
            }

            // The chord vectors must exist before the angle check, which compares each chord with
            // the next one.
            this.CalculateToNextVectors();
            this.CheckAngleViolationPoints(angleStep);
        }

        private static double GetPointProjectionRating(IList<Pair<D3Point, double>> pp, in Point point)
        {
            if (pp.Count < 2)
            {
                return 0.0;
            }

            var d = double.MaxValue;
            var minDistIndex = -1;
            for (var i = 0; i < pp.Count; i++)
            {
                var item = pp[i];
                var pt = item.Item1.ToPoint();
                var dc = pt.Distance(in point);
                if (dc < d)
                {
                    d = dc;
                    minDistIndex = i;
                }
            }

            double par;
            // If the nearest sample is the first one, only the segment after it can contain the
            // projection; the last sample likewise uses only the segment before it. Otherwise both
            // neighbouring segments are tried, the earlier one first. If the point projects onto
            // neither segment, the nearest sample's own parameter is used.
            if (minDistIndex == 0)
            {
                var item0 = pp[0];
                var item1 = pp[1];
                return PointOnSegment(item0, item1, in point, out par) ? par : pp[0].Item2;
            }

            if (minDistIndex == pp.Count - 1)
            {
                var item0 = pp[pp.Count - 2];
                var item1 = pp[pp.Count - 1];
                return PointOnSegment(item0, item1, in point, out par) ? par : pp[pp.Count - 1].Item2;
            }

            var it0 = pp[minDistIndex - 1];
            var it1 = pp[minDistIndex];
            if (PointOnSegment(it0, it1, in point, out par))
            {
                return par;
            }

            it0 = pp[minDistIndex];
            it1 = pp[minDistIndex + 1];
            return PointOnSegment(it0, it1, in point, out par) ? par : pp[minDistIndex].Item2;
        }

        /// <summary>
        /// States the vectorize point information.
        /// </summary>
        internal struct VectorizePointInfo
        {
            internal int Span
            {
                get; set;
            }

            internal double Parameter
            {
                get; set;
            }

            internal D3Point Point
            {
                get; set;
            }

            internal D3Vector ToNextVector
            {
                get; set;
            }

            internal int AdditionalPointsCount
            {
                get; set;
            }
        }

        /// <summary>
        /// Samples every non-empty span (clamped to the parameter range of a cut) at the given number of
        /// evenly spaced parameters, followed by the end of the range.
        /// </summary>
        private void CreateVectorizePointsInfo(int beginSpan, int endSpan, int minimumPointsPerSpan)
        {
            var range = this.spline as ID3ParametricCurve;
            var start = range?.StartParameter ?? this.knots[beginSpan];
            // A D3Spline or D3SplineCut supplies its own parameter range, such as 0 to 1 or the
            // cut interval; other ID3Spline implementations fall back to the knot values.
            var stop = range?.StopParameter ?? this.knots[Math.Min(endSpan + 1, this.knots.Count - 1)];
            var list = new List<VectorizePointInfo>();
            var lastSpan = beginSpan;
            for (var span = beginSpan; span <= endSpan && span + 1 < this.knots.Count; span++)
            {
                var u0 = Math.Max(this.knots[span], start);
                var u1 = Math.Min(this.knots[span + 1], stop);
                // Skips spans that repeated knots make empty and spans that lie outside the range
                // of a cut.
                if (u1 - u0 < Epsilon.NumericEpsilon)
                {
                    continue;
                }

                lastSpan = span;
                for (var k = 0; k < minimumPointsPerSpan; k++)
                {
                    // The sample at u1 is left out on purpose, because the next span's first
                    // sample or the final stop point supplies it. For example, four samples on
                    // 0.25 to 0.5 give 0.25, 0.3125, 0.375 and 0.4375.
                    var u = u0 + k * (u1 - u0) / minimumPointsPerSpan;
                    list.Add(new VectorizePointInfo { Span = span, Parameter = u, Point = this.spline.PointFromParameter(span, u) });
                }
            }

            if (list.Count > 0)
            {
                // Closes the polyline with the exact end of the range, evaluated in the last span
                // that contributed samples.
                list.Add(new VectorizePointInfo { Span = lastSpan, Parameter = stop, Point = this.spline.PointFromParameter(lastSpan, stop) });
            }

            this.points = list.ToArray();
            this.pointCount = this.points.Length;
            this.additionalPointCount = 0;
        }

        private void CalculateToNextVectors()
        {
            for (var i = 0; i + 1 < this.pointCount; i++)
            {
                // The last base point keeps a default chord, which the angle loop never reads.
                this.points[i].ToNextVector = this.points[i + 1].Point - this.points[i].Point;
            }
        }

        /// <summary>
        /// Where the direction turns by more than the angle step at a base point, both neighbouring
        /// intervals get additional points (at most <see cref="MaxAdditionalPoints"/>).
        /// </summary>
        private void CheckAngleViolationPoints(double angleStep)
        {
            for (var i = 1; i + 1 < this.pointCount; i++)
            {
                var before = this.points[i - 1].ToNextVector;
                var after = this.points[i].ToNextVector;
                // A null chord means two samples coincide, so no angle can be measured at this
                // point.
                if (before.IsNull || after.IsNull)
                {
                    continue;
                }

                var angle = before.AngleTo(after);
                if (angle <= angleStep)
                {
                    continue;
                }

                // For example, a turn of 0.25 against a step of 0.1 gives ceil(2.5) = 3 extra
                // points in each neighbouring interval. An interval that already holds more points
                // keeps its higher count.
                var count = Math.Min(MaxAdditionalPoints, (int)Math.Ceiling(angle / angleStep));
                foreach (var j in new[] { i - 1, i })
                {
                    if (this.points[j].AdditionalPointsCount < count)
                    {
                        this.additionalPointCount += count - this.points[j].AdditionalPointsCount;
                        this.points[j].AdditionalPointsCount = count;
                    }
                }
            }
        }

        /// <summary>
        /// Projects the point onto the XY projection of the segment between two samples; true with the
        /// interpolated parameter if the projection falls within the segment.
        /// </summary>
        private static bool PointOnSegment(Pair<D3Point, double> begin, Pair<D3Point, double> end, in Point point, out double parameter)
        {
            var b = begin.Item1.ToPoint();
            var v = end.Item1.ToPoint() - b;
            var length2 = v.DotProduct(v);
            parameter = begin.Item2;
            // A segment whose squared length is under the tolerance is treated as degenerate. The
            // out parameter then holds the begin parameter, but the method still returns false.
            if (length2 < Epsilon.NumericEpsilon)
            {
                return false;
            }

            var t = (point - b).DotProduct(v) / length2;
            if (t < 0.0 || t > 1.0)
            {
                return false;
            }

            // Interpolates the parameter linearly. For example, t = 0.5 between parameters 0.2 and
            // 0.3 gives 0.25.
            parameter = begin.Item2 + t * (end.Item2 - begin.Item2);
            return true;
        }
    }
}
