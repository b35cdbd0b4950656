/*
 * Holds one piece of an overlap split: a polygon set together with the indexes of the input sets
 * it came from. Both constructors reject a null polygon set. The indexes are copied into a
 * read-only collection, so later changes to the caller's sequence do not affect the piece.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class GpcOverlapPiece
    {
        private readonly ReadOnlyCollection<int> indexes;

        public GpcOverlapPiece(GpcPolygonSet polygonSet, IEnumerable<int> indexes)
        {
            if (indexes == null)
            {
                throw new ArgumentNullException(nameof(indexes), $"{nameof(indexes)} must not be null");
            }

            this.PolygonSet = polygonSet ?? throw new ArgumentNullException(nameof(polygonSet), $"{nameof(polygonSet)} must not be null");
            this.indexes = new ReadOnlyCollection<int>(indexes.ToList());
        }

        public GpcOverlapPiece(GpcPolygonSet polygonSet, int index)
        {
            // The single-index form, used to wrap one input before cutting, rejects negative
            // indexes.
            if (index < 0)
            {
                throw new ArgumentException($"{nameof(index)} must not be negativ", nameof(index));
            }

            this.PolygonSet = polygonSet ?? throw new ArgumentNullException(nameof(polygonSet), $"{nameof(polygonSet)} must not be null");
            this.indexes = new ReadOnlyCollection<int>(new List<int> { index });
        }

        public GpcPolygonSet PolygonSet { get; }

        public IReadOnlyList<int> Indexes => this.indexes;
    }
}
