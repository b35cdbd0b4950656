/*
 * LineListBuilder keeps a flat list of point pairs, where each even index is a line's begin point
 * and the next index is its end point. AddLine first filters stored lines by comparing bounding
 * boxes widened by Epsilon.SpaceEpsilon. For each candidate it asks CurveTools.MergeLines whether
 * the two lines unite, and grows the new line with every merge result. The absorbed lines are
 * removed and the united line is appended. DetachLineList hands the accumulated pairs to the
 * caller and starts an empty list.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    
    /// <summary>
    /// Unites colinear overlapping input lines.
    /// </summary>
    public class LineListBuilder {
        
        /// <summary>
        /// Pairs of points; the count is always even, and index and index + 1 form one line.
        /// </summary>
        private List<Point> linesList = new List<Point>();
        private readonly double epsilon = Epsilon.SpaceEpsilon;
        
        /// <summary>
        /// Returns true when no line has been added.
        /// </summary>
        public bool IsEmpty {
            get {
                return linesList.Count == 0;
            }
        }

        /// <summary>
        /// Unites input line with previous ones if they are colinear and overlap.
        /// </summary>
        public void AddLine(in Point beginPoint, in Point endPoint) {
            Point firstPoint = beginPoint;
            Point endsPoint = endPoint;
            // The box of the incoming line is widened by epsilon on every side, so lines that only
            // touch within tolerance are still tested.
            double minX = Math.Min(firstPoint.X, endsPoint.X) - epsilon;
            double maxX = Math.Max(firstPoint.X, endsPoint.X) + epsilon;
            double minY = Math.Min(firstPoint.Y, endsPoint.Y) - epsilon;
            double maxY = Math.Max(firstPoint.Y, endsPoint.Y) + epsilon;
            List<int> linesIndexes = null;
            int count = linesList.Count;
            for (int index = 0; index < count; index += 2) {
                Point lineBegin = linesList[index];
                Point lineEnd = linesList[index + 1];
                
                // These four checks skip stored lines whose extent cannot overlap the widened box,
                // which avoids the more expensive MergeLines call.
                if (Math.Min(lineBegin.X, lineEnd.X) > maxX) continue;
                if (Math.Max(lineBegin.X, lineEnd.X) < minX) continue;
                if (Math.Min(lineBegin.Y, lineEnd.Y) > maxY) continue;
                if (Math.Max(lineBegin.Y, lineEnd.Y) < minY) continue;
                MergeLinesResult result = CurveTools.MergeLines(in lineBegin, in lineEnd, in firstPoint, in endsPoint);
                if (result == null) continue;
                // When the result has the FirstContainsSecond flag, the new line is dropped and
                // the method returns. Any merges found earlier in this call are discarded, and no
                // stored line is removed.
                if ((result.State & RelativeLocationStates.FirstContainsSecond) != 0) return;
                // The merged extent replaces the working line and its box, so later stored lines
                // are tested against the grown line.
                firstPoint = result.BeginPoint;
                endsPoint = result.EndPoint;
                minX = Math.Min(firstPoint.X, endsPoint.X) - epsilon;
                maxX = Math.Max(firstPoint.X, endsPoint.X) + epsilon;
                minY = Math.Min(firstPoint.Y, endsPoint.Y) - epsilon;
                maxY = Math.Max(firstPoint.Y, endsPoint.Y) + epsilon;
                if (linesIndexes == null) {
                    linesIndexes = new List<int>();
                }
                linesIndexes.Add(index);
            }
            // Lines merged into the working line are removed before it is appended, so each
            // covered stretch is stored only once.
            RemoveLines(linesIndexes);
            linesList.Add(firstPoint);
            linesList.Add(endsPoint);
        }
        
        /// <summary>
        /// Returns all lines as a sequence of points (begin and end point per composite line).
        /// The adition of new lines will not effect the returned collection.
        /// </summary>
        public IList<Point> DetachLineList() {
            // The caller receives the internal list itself, and a new list takes its place.
            List<Point> detachedList = linesList;
            linesList = new List<Point>();
            return detachedList;
        }

        private void RemoveLines(IList<int> linesIndexes) {
            if (linesIndexes == null) return;
            // The indexes were collected in ascending order, so they are removed from last to
            // first to keep the earlier indexes valid. Each index is removed twice because the end
            // point shifts into the begin point's slot. For example, with indexes [0, 4] and six
            // points, points 4 and 5 go first, then points 0 and 1.
            for (int index = linesIndexes.Count - 1; 0 <= index; --index) {
                int listIndex = linesIndexes[index];
                linesList.RemoveAt(listIndex);
                linesList.RemoveAt(listIndex);
            }
        }
        
    }
    
}
