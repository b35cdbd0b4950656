/*
 * Splits polygon sets into pieces by their overlap pattern. For every non-empty subset of the
 * first five inputs, the region inside all members and outside every other input among those five
 * becomes one piece, tagged with the members' indexes. Pieces whose area is below the epsilon are
 * dropped. Inputs beyond the fifth are passed through unchanged and take no part in the cutting.
 * PerformCut fills CuttedPieces, which is read afterwards.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal class GpcCutIntoOverlappingPiecesWorker
    {
        /// <summary>
        /// Caps the subsets at 2^5 - 1 = 31, since their number doubles with each input.
        /// </summary>
        private const int MaxCount = 5;

        private readonly double areaEpsilon;

        private readonly List<GpcOverlapPiece> pieces;

        private readonly List<GpcOverlapPiece> cuttedPieces = new List<GpcOverlapPiece>();

        internal GpcCutIntoOverlappingPiecesWorker(IList<GpcPolygonSet> polygons, double areaEpsilon)
        {
            this.pieces = CreateInitialList(polygons);
            // Clamped so that a zero or negative epsilon still filters out numerically empty
            // results.
            this.areaEpsilon = System.Math.Max(areaEpsilon, Epsilon.NumericEpsilon);
        }

        internal List<GpcOverlapPiece> CuttedPieces => this.cuttedPieces;

        internal void PerformCut()
        {
            if (this.pieces.Count == 0)
            {
                return;
            }

            // A single input has nothing to overlap, so it is passed on as is, without the area
            // check.
            if (this.pieces.Count == 1)
            {
                this.cuttedPieces.Add(this.pieces[0]);
                return;
            }

            this.ProcessAccurate();

            this.PassRestUnprocessed();
        }

        private static List<GpcOverlapPiece> CreateInitialList(IList<GpcPolygonSet> polygons)
        {
            List<GpcOverlapPiece> result = new List<GpcOverlapPiece>(polygons.Count);

            for (int i = 0; i < polygons.Count; i++)
            {
                result.Add(new GpcOverlapPiece(polygons[i], i));
            }

            return result;
        }

        private void PassRestUnprocessed()
        {
            for (int i = MaxCount; i < this.pieces.Count; i++)
            {
                this.cuttedPieces.Add(this.pieces[i]);
            }
        }

        private void ProcessAccurate()
        {
            int count = System.Math.Min(this.pieces.Count, MaxCount);
            // Bitmasks 1 to 2^count - 1 cover every non-empty subset; with 3 inputs that is 1 to
            // 7.
            int maxBitmask = 1 << count;

            for (int i = 1; i < maxBitmask; i++)
            {
                bool[] combination = GetCombination(count, i);

                this.ProcessCombination(combination);
            }
        }

        private static bool[] GetCombination(int size, int bitmask)
        {
            bool[] result = new bool[size];

            // Bit i selects piece i: bitmask 5 (binary 101) with size 3 gives [true, false, true].
            // The loop stops once no higher bits remain, and the remaining entries stay false.
            for (int value = bitmask, i = 0; value != 0 && i < size; value >>= 1, i++)
            {
                result[i] = value % 2 != 0;
            }

            return result;
        }

        private void ProcessCombination(bool[] combination)
        {
            GpcOverlapPiece intersection = this.GetIntersection(combination);

            if (intersection == null)
            {
                return;
            }

            GpcOverlapPiece difference = this.GetDifference(intersection, combination);

            if (difference == null)
            {
                return;
            }

            this.cuttedPieces.Add(difference);
        }

        private GpcOverlapPiece GetIntersection(bool[] combination)
        {
            GpcPolygonSet intersectionPolygons = null;
            List<int> indexes = new List<int>(combination.Length);
            
            for (int i = 0; i < combination.Length; i++)
            {
                if (!combination[i])
                {
                    continue;
                }

                indexes.Add(i);

                GpcOverlapPiece piece = this.pieces[i];

                if (intersectionPolygons == null)
                {
                    // A one-member subset uses that piece's own polygon set without an
                    // intersection call.
                    intersectionPolygons = piece.PolygonSet;
                }
                else
                {
                    // Members are intersected in index order, and a null result ends the subset
                    // early as having no common region.
                    intersectionPolygons = GpcPolygonSet.CreateIntersection(intersectionPolygons, piece.PolygonSet);

                    if (intersectionPolygons == null)
                    {
                        return null;
                    }
                }
            }

            // Overlaps below the area epsilon count as empty, so they produce no piece.
            if (intersectionPolygons == null || intersectionPolygons.Area < this.areaEpsilon)
            {
                return null;
            }

            return new GpcOverlapPiece(intersectionPolygons, indexes);
        }

        private GpcOverlapPiece GetDifference(GpcOverlapPiece intersection, bool[] combination)
        {
            GpcPolygonSet differencePolygons = intersection.PolygonSet;

            for (int i = 0; i < combination.Length; i++)
            {
                if (combination[i])
                {
                    continue;
                }

                GpcOverlapPiece piece = this.pieces[i];

                // Only non-members among the first count pieces are subtracted; when every bit is
                // set, nothing is subtracted.
                differencePolygons = GpcPolygonSet.CreateDifference(differencePolygons, piece.PolygonSet);

                if (differencePolygons == null)
                {
                    return null;
                }
            }

            if (differencePolygons == null || differencePolygons.Area < this.areaEpsilon)
            {
                return null;
            }

            // The piece keeps the intersection's member indexes, which are in ascending order.
            return new GpcOverlapPiece(differencePolygons, intersection.Indexes);
        }
    }
}
