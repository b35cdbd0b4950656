/*
 * One straight piece of a hidden-line polyline in view space, with the hidden intervals found on
 * it. Positions along it are 3D distances from the begin point, running from 0 to Length. The
 * constructor precomputes the 3D and XY boxes and the 3D and projected lengths that
 * HiddenLineFilter's tests use. AddHiddenInterval builds the interval list, which stays null until
 * the first call. In PassInvisibleWithDepth mode, later calls split overlaps so that each piece
 * carries how many faces cover it. In the other modes, later calls merge overlaps into one sorted,
 * non-overlapping list.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal partial class HiddenLineSegment
    {
        private readonly D3Straight axis;
        private readonly D3Point endPoint;
        private readonly D3Box box;
        private readonly Box boxXY;
        private readonly double length;
        private readonly double projectionLength;
        private readonly double epsilon;
        /// <summary>
        /// This list stays null until the first hidden interval is added, and it is kept sorted by
        /// Begin after every merge.
        /// </summary>
        private List<HiddenLineInterval> intervals;
        private bool isCompletelyHidden;

        internal Box BoxXY
        {
            get { return boxXY; }
        }

        internal double MinZ
        {
            get { return box.MinZ; }
        }

        internal double Length
        {
            get { return length; }
        }

        internal D3Point BeginPoint
        {
            get { return axis.Point; }
        }

        internal D3Point EndPoint
        {
            get { return endPoint; }
        }

        internal Point BeginPointXY
        {
            get { return axis.Point.ToPoint(); }
        }

        internal Point EndPointXY
        {
            get { return endPoint.ToPoint(); }
        }

        internal IList<HiddenLineInterval> Intervals
        {
            get { return intervals; }
        }

        internal bool IsCompletelyHidden
        {
            get { return isCompletelyHidden; }
            set { isCompletelyHidden = value; }
        }

        internal bool BoxIsAboveOrBeside(HiddenLineFace face)
        {
            // The segment's lowest point is above the face's highest vertex, so the face cannot
            // hide any of it.
            if (box.MinZ > face.MaxZ - epsilon)
            {
                return true;
            }
            return boxXY.ContainsBox(face.Box) == ContainState.Outside;
        }

        internal double? PlaneIntersection(D3PlaneSurface plane)
        {
            D3Point? planeIntersection = Intersections3D.Intersection(axis, plane);
            if (planeIntersection.HasValue)
            {
                return axis.ProjectionPosition(planeIntersection.Value);
            }
            return null;
        }

        internal double GetSegmentBeginDistance(in Point pointOnSegmentProjection)
        {
            // A segment along Z projects to a point, so every projected crossing lies at its
            // begin.
            if (projectionLength == 0)
            {
                return 0;
            }
            double projectionLengthFromStart = axis.Point.ToPoint().Distance(in pointOnSegmentProjection);
            // Projection scales lengths along a straight line uniformly. For a 3D length of 10, a
            // projected length of 5 and a crossing 2 from the begin in XY, the result is 4.
            return projectionLengthFromStart * length / projectionLength;
        }

        internal void AddHiddenInterval(double begin, double end, HiddenLineFilterMode filterMode)
        {
            if (intervals == null)
            {
                // The first interval gets depth 1 in every mode.
                intervals = new List<HiddenLineInterval> { new HiddenLineInterval(begin, end, 1) };
            }
            else if (filterMode == HiddenLineFilterMode.PassInvisibleWithDepth)
            {
                MergeIntervalsWithDepth(begin, end);
            }
            else
            {
                MergeIntervals(begin, end);
            }
        }

        private void MergeIntervals(double begin, double end)
        {
            double intervalBegin = begin;
            double intervalEnd = end;
            bool needMerge = false;
            foreach (HiddenLineInterval interval in intervals)
            {
                // A new interval lying inside an existing one, within epsilon, changes nothing.
                if (begin > interval.Begin - epsilon && end < interval.End + epsilon)
                {
                    return;
                }
                // Overlapping or touching intervals widen the union. With [1,3] and [5,7] stored,
                // adding [2,6] grows the union to [1,6] and then [1,7]; both old intervals are
                // then disposed and [1,7] replaces them.
                if (intervalBegin < interval.End + epsilon && intervalEnd > interval.Begin - epsilon)
                {
                    intervalBegin = Math.Min(intervalBegin, interval.Begin);
                    intervalEnd = Math.Max(intervalEnd, interval.End);
                    needMerge = true;
                }
            }
            if (needMerge)
            {
                double intervalBeginWithEpsilon = intervalBegin - epsilon;
                double intervalEndWithEpsilon = intervalEnd + epsilon;
                foreach (HiddenLineInterval interval in intervals)
                {
                    if (interval.Begin > intervalBeginWithEpsilon && interval.End < intervalEndWithEpsilon)
                    {
                        interval.SetDisposed();
                    }
                }
                intervals.RemoveAll(i => i.IsDisposed);
            }
            intervals.Add(new HiddenLineInterval(intervalBegin, intervalEnd, 1));
            intervals.Sort((a, b) => a.Begin.CompareTo(b.Begin));
        }

        private void MergeIntervalsWithDepth(double beginValue, double endValue)
        {
            var mergedIntervals = new List<HiddenLineInterval>(1 + 2 * intervals.Count) { Capacity = 1 + 2 * intervals.Count };
            double begin = beginValue;
            double end = endValue;
            foreach (HiddenLineInterval interval in intervals)
            {
                // Intervals that do not overlap the new range are kept as they are.
                if (end <= interval.Begin + epsilon || begin >= interval.End - epsilon)
                {
                    mergedIntervals.Add(interval);
                }
                else
                {
                    var pair = new Pair<double, double>(begin, end);
                    // The overlap is split off, and the part of the new range left after this
                    // interval carries on to the next one.
                    var pair2 = MergeIntersecting(in pair, interval, mergedIntervals);
                    begin = pair2.Item1;
                    end = pair2.Item2;
                }
            }
            // Whatever remains of the new range, covered by no earlier interval, gets depth 1.
            if (begin < end - epsilon)
            {
                mergedIntervals.Add(new HiddenLineInterval(begin, end, 1));
            }
            intervals = mergedIntervals;
            intervals.Sort((a, b) => a.Begin.CompareTo(b.Begin));
            // For example, with [0,4] at depth 1 stored, adding [2,6] gives [0,2] at depth 1,
            // [2,4] at depth 2 and [4,6] at depth 1.
            MergeAdjacentEqualDepthIntervals();
        }

        private Pair<double, double> MergeIntersecting(in Pair<double, double> pair, HiddenLineInterval interval, ICollection<HiddenLineInterval> mergedIntervals)
        {
            double begin = pair.Item1;
            double end = pair.Item2;
            if (begin < interval.Begin - epsilon)
            {
                // The part of the new range before the old interval is covered only by the new
                // face.
                mergedIntervals.Add(new HiddenLineInterval(begin, interval.Begin, 1));
                begin = interval.Begin;
            }
            else if (interval.Begin < begin - epsilon)
            {
                // The part of the old interval before the new range keeps its old depth.
                mergedIntervals.Add(new HiddenLineInterval(interval.Begin, begin, interval.Depth));
            }
            // The overlap ends wherever either range ends first, and it gets one more level of
            // depth.
            double mid = Math.Min(end, interval.End);
            if (begin < mid - epsilon)
            {
                mergedIntervals.Add(new HiddenLineInterval(begin, mid, 1 + interval.Depth));
                begin = mid;
            }
            if (end < interval.End - epsilon)
            {
                // The part of the old interval beyond the new range keeps its old depth.
                mergedIntervals.Add(new HiddenLineInterval(end, interval.End, interval.Depth));
            }
            return new Pair<double, double>(begin, end);
        }

        private void MergeAdjacentEqualDepthIntervals()
        {
            // The loop runs backwards so that RemoveAt does not shift items still to be visited;
            // for example, [0,2] and [2,5] at the same depth become [0,5].
            for (int i = intervals.Count - 1; i > 0; i--)
            {
                if (intervals[i - 1].Depth == intervals[i].Depth && intervals[i - 1].End.IsEpsilonEqual(intervals[i].Begin, epsilon))
                {
                    intervals[i - 1].End = intervals[i].End;
                    intervals.RemoveAt(i);
                }
            }
        }

        internal HiddenLineSegment(D3Straight axis, in D3Point endPoint, double epsilon)
        {
            this.axis = axis ?? throw new ArgumentNullException(nameof(axis), "axis must not be null");
            this.endPoint = endPoint;
            this.epsilon = epsilon;
            D3Point beginPoint = axis.Point;
            length = beginPoint.Distance(endPoint);
            // This is zero when the two ends differ only in Z, which GetSegmentBeginDistance
            // guards against.
            projectionLength = beginPoint.ToPoint().Distance(endPoint.ToPoint());
            box = D3Box.CreateBox(beginPoint, endPoint);
            boxXY = Box.CreateBox(beginPoint.ToPoint(), endPoint.ToPoint());
        }

        /// <summary>
        /// The segment between two points; null if they coincide.
        /// </summary>
        internal static HiddenLineSegment Create(in D3Point beginPoint, in D3Point endPoint, double epsilon)
        {
            D3Straight axis = D3Straight.CreateStraight(beginPoint, endPoint);
            return axis == null ? null : new HiddenLineSegment(axis, endPoint, epsilon);
        }

        internal D3Point MidPoint
        {
            get { return GetPoint(0.5 * length); }
        }

        /// <summary>
        /// The point at the given 3D distance from the begin point.
        /// </summary>
        internal D3Point GetPoint(double distanceFromBegin)
        {
            return axis.Point + axis.Direction * distanceFromBegin;
        }
    }
}
