using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Provides operations to fill areas with lines, or to hatch areas by line lists.
    /// </summary>
    public class LinesHatchPatternGenerator
    {
        /// <summary>
        /// The pattern is held by reference, so its rays are read at each Generate call rather than
        /// copied here.
        /// </summary>
        private readonly LinesHatchPattern pattern;
        private readonly Trans patternTrans;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPatternGenerator"/> class.
        /// </summary>
        /// <param name="pattern">A <see cref="LinesHatchPattern"/> that provides the hatch pattern.</param>
        /// <param name="patternTrans">A <see cref="Trans"/> transformation, or <c>null</c>.</param>
        public LinesHatchPatternGenerator(LinesHatchPattern pattern, Trans patternTrans)
        {
            this.pattern = pattern ?? throw new ArgumentNullException(nameof(pattern), "pattern must not be null");
            // A null transformation becomes the identity, so later code never has to test for
            // null.
            this.patternTrans = patternTrans ?? Trans.Identity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPatternGenerator"/> class.
        /// </summary>
        /// <param name="pattern">A <see cref="LinesHatchPattern"/> that provides the hatch pattern.</param>
        public LinesHatchPatternGenerator(LinesHatchPattern pattern)
            : this(pattern, null)
        {
        }

        /// <summary>
        /// Creates hatching lines for specified polylines.
        /// </summary>
        /// <remarks>
        /// The 1st point of each line is passed to the receiver action. Then, the 2nd point is passed to the receiver.
        /// That is, the receiver action receives 2 items - one of two end points of a hatch!!! - for each one line.
        /// </remarks>
        /// <param name="polylines">A list of polylines.</param>
        /// <param name="receiver">A <see cref="Action{T1, T2}" /> that receives each hatching line.</param>
        public void Generate(IList<IList<Point>> polylines, Action<Point, Point> receiver)
        {
            if (polylines == null)
            {
                throw new ArgumentNullException(nameof(polylines), "polylines must not be null");
            }
            // Every polyline is checked before any ray runs, so a null entry fails the whole call
            // before the receiver sees any segment.
            if (polylines.Any(p => p == null))
            {
                throw new ArgumentException("any polyline must not be null", nameof(polylines));
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }

            // empty polygons, nothing to do
            if (polylines.Count == 0)
            {
                // An empty outline list gives no intersections, so returning early only skips
                // building one generator per ray.
                return;
            }

            // Each ray of the pattern is hatched independently over the same outlines; a pattern
            // with two rays calls the receiver for both families of lines.
            foreach (var pia in pattern.Rays)
            {
                // A new generator is built per ray because it binds that ray, the transformation
                // and the receiver together.
                var phg = new HatchPatternRayGenerator(pia, patternTrans, receiver);
                phg.Generate(polylines);
            }
        }

        /// <summary>
        /// Creates hatching lines for a polygon.
        /// </summary>
        /// <remarks>
        /// The 1st point of each line is passed to the receiver action. Then, the 2nd point is passed to the receiver.
        /// That is, the receiver action receives 2 items - one of two end points of a hatch!!! - for each one line.
        /// </remarks>
        /// <param name="polygon">A list of points representing a polygon.</param>
        /// <param name="receiver">A <see cref="Action{T1, T2}" /> that receives each hatching line.</param>
        public void Generate(IList<Point> polygon, Action<Point, Point> receiver)
        {
            if (polygon == null)
            {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // The single polygon is wrapped as a one-item list, so it is filled exactly like a
            // face with no holes.
            Generate(new[] { polygon }, receiver);
        }

        /// <summary>
        /// Creates hatching lines for a face.
        /// </summary>
        /// <remarks>
        /// The 1st point of each line is passed to the receiver action. Then, the 2nd point is passed to the receiver.
        /// That is, the receiver action receives 2 items - one of two end points of a hatch!!! - for each one line.
        /// </remarks>
        /// <param name="face">An <see cref="IFace"/>.</param>
        /// <param name="tolerance">A <see cref="CurveTolerance"/>.</param>
        /// <param name="receiver">A <see cref="Action{T1, T2}" /> that receives each hatching line.</param>
        public void Generate(IFace face, CurveTolerance tolerance, Action<Point, Point> receiver)
        {
            if (face == null)
            {
                throw new ArgumentNullException(nameof(face), "face must not be null");
            }
            if (tolerance == null)
            {
                throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }

            List<IList<Point>> polylines = new List<IList<Point>>();
            // Holes and outer boundaries go into one list alike; the isHole flag is ignored
            // because inside and outside come from the crossing tally, not from the flag.
            face.GetBoundaries(tolerance, (isHole, polygon) =>
            {
                polylines.Add(polygon);
            });

            Generate(polylines, receiver);
        }
    }
}
