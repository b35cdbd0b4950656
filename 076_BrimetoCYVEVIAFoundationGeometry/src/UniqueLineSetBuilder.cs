using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class UniqueLineSetBuilder
    {
        #region private members
        private static readonly D3PointSetComparer PointComparer = new D3PointSetComparer();
        private readonly List<D3Line> lines = new List<D3Line>();
        /// <summary>
        /// Points are keyed by the set comparer, so nearly equal points share one entry.
        /// </summary>
        private readonly SortedDictionary<D3Point, List<D3Line>> endpointsMap
            = new SortedDictionary<D3Point, List<D3Line>>(PointComparer);
        #endregion

        public IList<D3Line> Lines => this.lines.AsReadOnly();

        /// <summary>Tries to add a new, unique line.</summary>
        /// <param name="point1">First point of the new line.</param>
        /// <param name="point2">Second point of the new line.</param>
        /// <returns>The method's success status.</returns>
        public bool TryAddLine(in D3Point point1, in D3Point point2)
        {
            // Try to get lists of lines already attached to the points.
            this.endpointsMap.TryGetValue(point1, out List<D3Line> lines1AtPoint1);
            this.endpointsMap.TryGetValue(point2, out List<D3Line> lines1AtPoint2);

            // A line is a duplicate when point1's lines already touch point2, in either direction.
            if (lines1AtPoint1 is List<D3Line> lines)
            {
                // Since we already know about point1, check for duplicate.
                if (UniqueLineSetBuilder.ContainsSameLine(lines, in point2))
                    return false;
            }
            else
            {
                // We've never seen point1 before. Create a new lines holder and add it to our map.
                lines1AtPoint1 = new List<D3Line>();
                this.endpointsMap.Add(point1, lines1AtPoint1);
            }

            if (lines1AtPoint2 is List<D3Line> lines2)
            {
                // Since we already know about point2, check for duplicate.
                if (UniqueLineSetBuilder.ContainsSameLine(lines2, in point1))
                    return false;
            }
            else if (PointComparer.Compare(point1, point2) != 0)
            {
                // We've never seen point2 before. Create a new lines holder and add it to our map.
                lines1AtPoint2 = new List<D3Line>();
                this.endpointsMap.Add(point2, lines1AtPoint2);
            }

            var line = this.CreateNewLine(in point1, in point2);

            // Add the new lineref at the points' corresponding line lists.
            lines1AtPoint1.Add(line);
            // Null only when both points are the same; this avoids adding the line twice to the
            // same list.
            lines1AtPoint2?.Add(line);

            return true;
        }

        /// <summary>
        /// Direction does not matter; either endpoint lookup finds the line.
        /// </summary>
        public bool ContainsLine(in D3Point point1, in D3Point point2)
        {
            if (this.endpointsMap.TryGetValue(point1, out var lines1AtPoint1)
                && UniqueLineSetBuilder.ContainsSameLine(lines1AtPoint1, in point2))
                return true;

            if (this.endpointsMap.TryGetValue(point2, out var lines1AtPoint2)
                && UniqueLineSetBuilder.ContainsSameLine(lines1AtPoint2, in point1))
                return true;

            return false;
        }

        private D3Line CreateNewLine(in D3Point p1, in D3Point p2)
        {
            var line = new D3Line(in p1, in p2);
            this.lines.Add(line);
            return line;
        }

        /// <summary>
        /// The caller passes the lines at one endpoint, so matching the other endpoint on either
        /// end identifies the same line.
        /// </summary>
        private static bool ContainsSameLine(IEnumerable<D3Line> lines, in D3Point endpoint)
        {
            if (lines == null)
                return false;

            foreach (var line in lines)
                if (PointComparer.Compare(line.BeginPoint, endpoint) == 0
                    || PointComparer.Compare(line.EndPoint, endpoint) == 0)
                    return true;

            return false;
        }
    }
}
