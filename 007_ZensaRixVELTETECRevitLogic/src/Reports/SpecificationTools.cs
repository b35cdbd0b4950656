/*
 * Builds specification rows from Revit elements. Elements are wrapped as Item instances and
 * grouped into one Item per PartNr. For length-based item types, the number of rated-length pieces
 * needed is then computed into CountTrue. Counting cuts each segment into whole rated lengths and
 * packs the leftovers into further pieces with the greedy pass in GetLengthOptimalSegments.
 * Document and the lazily loaded Levels list are static state shared by all callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    public static class SpecificationTools
    {
        private static List<Level> _levels;

        public static Document Document { get; set; }

        /// <summary>
        /// Loaded from Document on first access and then cached. Reading it while Document is null
        /// throws NullReferenceException, and reassigning Document later does not refresh the list.
        /// </summary>
        public static List<Level> Levels => _levels ?? (_levels = SDK.FilterElementCollector.GetLevels(Document ??
                                                        throw new NullReferenceException(message: nameof(Document) +
                                                                                                  " is NULL")));

        public static List<Item> GetItemInstances(IEnumerable<Element> elements)
        {
            return elements.Select(selector: n => new Item(n)).ToList();
        }

        /// <summary>
        /// Piece counting runs on the grouped items returned by GetItems, so grouping has to come
        /// first.
        /// </summary>
        public static List<Item> GetCountedItems(IEnumerable<Item> itemInstances)
        {
            var items = GetItems(itemInstances);
            GetCountByRatedLength(items: items);
            return items;
        }

        private static List<Item> GetItems(IEnumerable<Item> itemInstances)
        {
            var partNrs = new HashSet<string>();

            var items = new List<Item>();
            // Instances with a blank PartNr are left out. The first instance of each PartNr
            // creates the group item, and later ones are added to it.
            foreach (var itemInstance in itemInstances)
                if (string.IsNullOrWhiteSpace(value: itemInstance.PartNr))
                    continue;
                else if (!partNrs.Contains(item: itemInstance.PartNr))
                    CreateItem(items: items, partNrs: partNrs, itemInstance: itemInstance);
                else
                    AddItemInstance(items: items, itemInstance: itemInstance);

            // Groups are returned sorted by Type, not in input order.
            return items.OrderBy(keySelector: n => n.Type).ToList();
        }

        private static void CreateItem(ICollection<Item> items, ISet<string> partNrs, Item itemInstance)
        {
            // The group item is a clone of the first instance, and its Levels set starts with that
            // instance's Level.
            var item = (Item) itemInstance.Clone();
            item.Levels = new HashSet<Level>
            {
                item.Level
            };
            partNrs.Add(item: item.PartNr);
            items.Add(item: item);
        }

        private static void AddItemInstance(List<Item> items, Item itemInstance)
        {
            // Linear search by PartNr. GetItems registers a PartNr only when it creates the item
            // for it, so a match is expected here.
            var item = items.FirstOrDefault(predicate: n => n.PartNr == itemInstance.PartNr);

            item?.AddItemInstance(itemInstance: itemInstance);
        }

        private static void GetCountByRatedLength(List<Item> items)
        {
            try
            {
                items.ForEach(action: item =>
                {
                    // Only cable tray, length and cut items get a CountTrue here; other types keep
                    // whatever value they had.
                    if (item.ItemType != ItemType.ElementCableTray
                        && item.ItemType != ItemType.ElementLength
                        && item.ItemType != ItemType.ElementIsCut) return;

                    var ratedLength = item.RatedLength;
                    var remainders = new List<double>();

                    switch (item.ItemType)
                    {
                        case ItemType.ElementCableTray:
                        case ItemType.ElementLength:
                            double resultLength = 0;
                            // Each segment contributes its whole rated lengths, and leftovers
                            // above 0.05 are kept for packing. E.g. rated 3 with segments 7.0 and
                            // 4.5 gives 6 + 3 with remainders 1.0 and 1.5. Those pack into one
                            // more piece, so CountTrue is 12.
                            item.SegmentLengths.ForEach(action: segment =>
                            {
                                var segmentCount = Math.Floor(d: segment / ratedLength);

                                var segmentLength = segmentCount * ratedLength;
                                resultLength += segmentLength;

                                var remainder = segment - segmentLength;
                                // Remainders of 0.05 or less are treated as rounding noise and
                                // need no extra piece.
                                if (Math.Abs(value: remainder) > 0.05)
                                    remainders.Add(item: remainder);
                            });

                            // Each packed group of remainders costs one full rated length, however
                            // full it is.
                            resultLength += GetLengthOptimalSegments(remainders: remainders,
                                                ratedLength: ratedLength).Count * ratedLength;

                            item.CountTrue = resultLength;
                            break;
                        // Same cutting as above, but it counts pieces instead of length: the 7.0
                        // and 4.5 example gives 2 + 1 + 1 = 4.
                        case ItemType.ElementIsCut:
                            var resultCount = 0;
                            item.SegmentLengths.ForEach(action: segment =>
                            {
                                var segmentCount = (int) Math.Floor(d: segment / ratedLength);
                                resultCount += segmentCount;

                                var remainder = segment - segmentCount * ratedLength;
                                if (Math.Abs(value: remainder) > 0.05)
                                    remainders.Add(item: remainder);
                            });

                            var countOptimalRemainders = GetLengthOptimalSegments(remainders: remainders,
                                ratedLength: ratedLength).Count;

                            resultCount += countOptimalRemainders;
                            item.CountTrue = resultCount;
                            break;
                    }
                });
            }
            catch (Exception exception)
            {
                // An exception inside ForEach stops the loop, so items after the failing one keep
                // their old CountTrue. The error is only logged.
                Logger.Error(exception: exception);
            }
        }

        /// <summary>
        /// Fills one piece at a time. It takes the largest remaining leftover, then walks the rest
        /// in descending order, adding and removing each one that still fits. E.g. rated 3 with
        /// leftovers 2.0, 1.5, 1.0, 0.5 gives pieces 2.0+1.0 and 1.5+0.5, so two pieces. The
        /// returned list holds each piece's filled length, and callers use only its Count.
        /// </summary>
        private static List<double> GetLengthOptimalSegments(List<double> remainders, double ratedLength)
        {
            try
            {
                var segments = remainders.OrderByDescending(keySelector: x => x).ToList();
                var resultSegments = new List<double>();
                while (segments.Count > 0)
                {
                    var initialSegment = segments[index: 0];
                    segments.RemoveAt(index: 0);

                    var lastCombinedSegment = initialSegment;

                    var i = 0;
                    while (i < segments.Count)
                    {
                        var currentSegment = segments.ElementAt(index: i);
                        // The 0.1 tolerance lets a piece hold slightly more than ratedLength, so
                        // near-exact fits are not split into an extra piece.
                        if (lastCombinedSegment + currentSegment <= ratedLength + 0.1)
                        {
                            lastCombinedSegment += currentSegment;
                            segments.RemoveAt(index: i);
                        }
                        else
                        {
                            i++;
                        }
                    }

                    resultSegments.Add(item: lastCombinedSegment);
                }

                return resultSegments;
            }
            catch (Exception exception)
            {
                // On failure the error is logged, and the empty list means no extra pieces are
                // added.
                Logger.Error(exception: exception);
                return new List<double>();
            }
        }

        private static double GetLengthRemaindersMoreHalf(double ratedLength, List<double> remaindersLessHalf,
            List<double> remaindersMoreHalf)
        {
            double result = 0;

            try
            {
                foreach (var lengthRemainders in remaindersMoreHalf)
                    result += GetLengthFromRemainders(ratedLength: ratedLength,
                        remaindersLessHalf: remaindersLessHalf, lengthRemainders: lengthRemainders, i: 0);
            }
            catch (Exception exception)
            {
                Logger.Error(exception: exception);
            }

            return result;
        }

        private static double GetLengthRemaindersLessHalf(double ratedLength, List<double> remaindersLessHalf)
        {
            double result = 0;

            try
            {
                for (var i = 0; i < remaindersLessHalf.Count; i++)
                {
                    var lengthRemainders = remaindersLessHalf[index: i];
                    result += GetLengthFromRemainders(ratedLength: ratedLength,
                        remaindersLessHalf: remaindersLessHalf, lengthRemainders: lengthRemainders, i: i + 1);
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception: exception);
            }

            return result;
        }

        private static double GetLengthFromRemainders(double ratedLength, List<double> remaindersLessHalf,
            double lengthRemainders, int i)
        {
            double length = 0;

            try
            {
                if (i < remaindersLessHalf.Count)
                    AccountShortRemainders(ratedLength: ratedLength, remaindersLessHalf: remaindersLessHalf,
                        lengthRemainders: lengthRemainders, i: i);

                length += ratedLength;
            }
            catch (Exception exception)
            {
                Logger.Error(exception: exception);
            }

            return length;
        }

        private static void AccountShortRemainders(double ratedLength, List<double> remaindersLessHalf,
            double lengthRemainders, int i)
        {
            try
            {
                while (i < remaindersLessHalf.Count)
                {
                    var shortRemainder = remaindersLessHalf[index: i];
                    if (lengthRemainders + shortRemainder <= ratedLength)
                    {
                        lengthRemainders += shortRemainder;
                        remaindersLessHalf.RemoveAt(index: i);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception: exception);
            }
        }

        private static int GetCountOptimalSegments(List<double> remainders, double ratedLength)
        {
            try
            {
                var result = 0;
                var halfRatedLength = ratedLength / 2;
                var remaindersMoreHalf = remainders.Where(predicate: n => n > halfRatedLength)
                    .OrderByDescending(keySelector: n => n).ToList();
                var remaindersLessHalf = remainders.Where(predicate: n => n <= halfRatedLength)
                    .OrderBy(keySelector: n => n).ToList();

                foreach (var remainderMoreHalf in remaindersMoreHalf)
                {
                    var lengthRemainders = remainderMoreHalf;
                    var i = 0;

                    if (remaindersLessHalf.Count == 0)
                    {
                        result++;
                        continue;
                    }

                    while (i < remaindersLessHalf.Count)
                    {
                        var shortRemainder = remaindersLessHalf[index: i];
                        if (lengthRemainders + shortRemainder <= ratedLength)
                        {
                            lengthRemainders += shortRemainder;
                            remaindersLessHalf.RemoveAt(index: i);
                        }
                        else
                        {
                            break;
                        }
                    }

                    result++;
                }

                var j = 0;
                while (j < remaindersLessHalf.Count)
                {
                    var shortRemainder = remaindersLessHalf[index: j];
                    var k = j + 1;

                    if (k < remaindersLessHalf.Count)
                    {
                        while (k < remaindersLessHalf.Count)
                        {
                            var nextShortRemainder = remaindersLessHalf[index: k];
                            if (shortRemainder + nextShortRemainder <= ratedLength)
                            {
                                shortRemainder += nextShortRemainder;
                                remaindersLessHalf.RemoveAt(index: k);
                            }
                            else
                            {
                                break;
                            }
                        }

                        result++;
                    }
                    else
                    {
                        result++;
                    }

                    j++;
                }

                return result;
            }
            catch (Exception exception)
            {
                Logger.Error(exception: exception);
                return 0;
            }
        }
    }
}
