/*
 * Draws the lines of one hatch ray family across a set of polylines. The constructor builds a
 * frame in which the ray runs along X and rows are spaced along Y, and keeps the inverse of that
 * frame. Generate maps the polylines into the frame and walks every row that can cross their Y
 * range. For each row, SinglePatternRayGenerator finds the crossing intervals, OnGeneratedLine
 * splits them into dashes, and PassLine maps each piece back to world coordinates for the
 * receiver.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public partial class HatchPatternRayGenerator
    {
        private readonly HatchPatternRay ray;
        private readonly Action<Point, Point> receiver;
        private readonly Point origin;
        private readonly Vector axisX;
        private readonly Vector axisY;
        private readonly Trans fromWorldTrans;
        /// <summary>
        /// A length of zero or less means a solid line, in which case dashes stays null.
        /// </summary>
        private readonly double dashPatternLength;
        private readonly IList<Interval> dashes;

        public HatchPatternRayGenerator(HatchPatternRay ray, Trans patternTrans, Action<Point, Point> receiver)
        {
            this.ray = ray ?? throw new ArgumentNullException("ray", "ray must not be null");
            this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
            Trans rayToWorld = GetRayToWorldTrans(ray, patternTrans);
            origin = rayToWorld.Origin;
            axisX = rayToWorld.VectorX;
            axisY = rayToWorld.VectorY;
            fromWorldTrans = rayToWorld.Inverse;
            dashPatternLength = ray.DashPatternLength;
            dashes = dashPatternLength > 0d ? ray.PenDownDashes : null;
        }

        /// <summary>
        /// Builds the ray frame from the ray's origin and angle, with Y along the left normal, and
        /// composes it with the pattern transform when one is given. An identity ray frame is
        /// replaced by the pattern transform alone.
        /// </summary>
        private static Trans GetRayToWorldTrans(HatchPatternRay ray, Trans patternTrans)
        {
            Vector direction = Vector.FromAngle(ray.Angle);
            Point rayOrigin = ray.Origin;
            Vector normal = direction.OrthogonalOnTheLeft;
            Trans rayTrans = new Trans(in rayOrigin, in direction, in normal);
            if (rayTrans.IsIdentity)
            {
                return patternTrans ?? rayTrans;
            }
            if (patternTrans == null)
            {
                return rayTrans;
            }
            return rayTrans * patternTrans;
        }

        /// <summary>
        /// Rows lie at y = k * step in the ray frame. Example: with step 2 and a Y range of 3 to 9,
        /// the indices run from 1 to 4 and rows are drawn at y = 4, 6, 8 and 10. Taking the min and
        /// max of the two indices keeps the loop ascending when step is negative.
        /// </summary>
        public void Generate(IList<IList<Point>> polylines)
        {
            if (polylines == null)
            {
                throw new ArgumentNullException("polylines", "polylines must not be null");
            }
            if (polylines.Any(p => p == null))
            {
                throw new ArgumentException("any polyline must not be null", "polylines");
            }
            if (polylines.Count == 0)
            {
                return;
            }
            IList<IList<Point>> transformed = GetToRayTransformedPolylines(polylines);
            Interval rangeY = GetRangeY(transformed);
            if (rangeY == null)
            {
                return;
            }
            double step = ray.Delta.Y;
            int bottomIndex = (int)Math.Floor(rangeY.Bottom / step);
            int topIndex = (int)Math.Floor(rangeY.Top / step);
            int minIndex = Math.Min(bottomIndex, topIndex);
            int maxIndex = Math.Max(bottomIndex, topIndex);
            for (int index = minIndex; index <= maxIndex; index++)
            {
                // rayNumber and rayY are declared inside the loop, so each callback sees the
                // values of its own row.
                int rayNumber = index + 1;
                double rayY = rayNumber * step;
                SinglePatternRayGenerator rayGenerator = new SinglePatternRayGenerator(rayY, transformed);
                rayGenerator.GenerateIntersections();
                rayGenerator.FlushLines((x1, x2) =>
                {
                    OnGeneratedLine(rayNumber, x1, x2, rayY);
                });
            }
        }

        /// <summary>
        /// Returns null when no polyline has a point, which Generate treats as nothing to draw.
        /// </summary>
        private static Interval GetRangeY(IEnumerable<IList<Point>> polylines)
        {
            double minY = double.MaxValue;
            double maxY = double.MinValue;
            bool hasPoints = false;
            foreach (IList<Point> polyline in polylines)
            {
                foreach (Point point in polyline)
                {
                    double y = point.Y;
                    if (y < minY)
                    {
                        minY = y;
                    }
                    if (y > maxY)
                    {
                        maxY = y;
                    }
                    hasPoints = true;
                }
            }
            if (!hasPoints)
            {
                return null;
            }
            return new Interval(minY, maxY);
        }

        /// <summary>
        /// Polylines with fewer than two points, before or after removing equal points, are
        /// dropped. Without an inverse transform, they are copied unchanged.
        /// </summary>
        private IList<IList<Point>> GetToRayTransformedPolylines(ICollection<IList<Point>> polylines)
        {
            List<IList<Point>> result = new List<IList<Point>> { Capacity = polylines.Count };
            foreach (IList<Point> polyline in polylines)
            {
                if (polyline.Count >= 2)
                {
                    List<Point> points = fromWorldTrans != null ? CollectionTools.CreateTransformed(polyline, fromWorldTrans) : CollectionTools.CreateCopy<Point>(polyline);
                    CollectionTools.RemoveEqual(points);
                    if (points.Count >= 2)
                    {
                        result.Add(points);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the line from x1 to x2 on the ray row to the receiver in world coordinates; with
        /// dashes only the pen-down parts. The dash pattern of a row is shifted by the row number times
        /// the ray's X delta.
        /// </summary>
        private void OnGeneratedLine(int rayNumber, double x1, double x2, double rayY)
        {
            if (dashes == null)
            {
                PassLine(x1, x2, rayY);
                return;
            }
            double offset = rayNumber * ray.Delta.X;
            // The first pattern repetition that may reach x1.
            double start = offset + Math.Floor((x1 - offset) / dashPatternLength) * dashPatternLength;
            // Example: with pattern length 10, offset 3 and x1 = 27, floor(24 / 10) = 2 gives
            // start 23. A dash from 0 to 6 then yields 27 to 29 in this repetition and 33 to 39 in
            // the next, if x2 reaches 39.
            for (double patternBegin = start; patternBegin < x2; patternBegin += dashPatternLength)
            {
                foreach (Interval dash in dashes)
                {
                    double begin = Math.Max(x1, patternBegin + dash.Bottom);
                    double end = Math.Min(x2, patternBegin + dash.Top);
                    // Equal ends pass this test, so a dash that meets the interval at a single
                    // point still yields a zero-length line.
                    if (end >= begin)
                    {
                        PassLine(begin, end, rayY);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a row segment back to world coordinates, from the frame origin: x runs along the
        /// ray direction and rayY along its normal.
        /// </summary>
        private void PassLine(double x1, double x2, double rayY)
        {
            Point begin = origin + axisX * x1 + axisY * rayY;
            Point end = origin + axisX * x2 + axisY * rayY;
            receiver(begin, end);
        }
    }
}
