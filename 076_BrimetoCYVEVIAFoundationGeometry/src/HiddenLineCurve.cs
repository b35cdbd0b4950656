using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The segments of one polyline after hidden-line calculation; passes its visible and hidden
    /// pieces on, joining neighbouring pieces of equal depth into one polyline.
    /// </summary>
    internal sealed class HiddenLineCurve
    {
        private readonly IList<HiddenLineSegment> segments;

        internal HiddenLineCurve(IList<HiddenLineSegment> segments)
        {
            this.segments = segments ?? throw new ArgumentNullException(nameof(segments), "segments must not be null");
        }

        /// <summary>
        /// Passes every piece with the number of faces hiding it (0 = visible). With
        /// SuppressInvisible only visible pieces are passed.
        /// </summary>
        internal void FlushSegments(HiddenLineFilterMode filterMode, Action<IList<D3Point>, int> receiver)
        {
            List<D3Point> current = null;
            int currentDepth = -1;
            foreach (HiddenLineSegment segment in segments)
            {
                foreach (var piece in GetPieces(segment))
                {
                    D3Point begin = segment.GetPoint(piece.Item1);
                    D3Point end = segment.GetPoint(piece.Item2);
                    if (current != null && piece.Item3 == currentDepth && current[current.Count - 1] == begin)
                    {
                        current.Add(end);
                        continue;
                    }
                    Flush(current, currentDepth, filterMode, receiver);
                    current = new List<D3Point> { begin, end };
                    currentDepth = piece.Item3;
                }
            }
            Flush(current, currentDepth, filterMode, receiver);
        }

        private static void Flush(List<D3Point> points, int depth, HiddenLineFilterMode filterMode, Action<IList<D3Point>, int> receiver)
        {
            if (points != null && (depth == 0 || filterMode != HiddenLineFilterMode.SuppressInvisible))
            {
                receiver(points, depth);
            }
        }

        /// <summary>
        /// The pieces of a segment from begin to end as (begin distance, end distance, depth):
        /// the hidden intervals and the visible gaps between them.
        /// </summary>
        private static IEnumerable<Tuple<double, double, int>> GetPieces(HiddenLineSegment segment)
        {
            double length = segment.Length;
            if (segment.IsCompletelyHidden && (segment.Intervals == null || segment.Intervals.Count == 0))
            {
                yield return Tuple.Create(0.0, length, 1);
                yield break;
            }
            double position = 0.0;
            if (segment.Intervals != null)
            {
                foreach (HiddenLineInterval interval in segment.Intervals)
                {
                    if (interval.Begin > position + Epsilon.SpaceEpsilon)
                    {
                        yield return Tuple.Create(position, interval.Begin, 0);
                    }
                    double begin = Math.Max(position, interval.Begin);
                    double end = Math.Min(length, interval.End);
                    if (end > begin + Epsilon.SpaceEpsilon)
                    {
                        yield return Tuple.Create(begin, end, interval.Depth);
                        position = end;
                    }
                }
            }
            if (length > position + Epsilon.SpaceEpsilon)
            {
                yield return Tuple.Create(position, length, 0);
            }
        }
    }
}
