using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents a line which defines a pattern of lines to fill hatched areas.
    /// </summary>
    public sealed class HatchPatternRay
    {
        private readonly Point origin;
        private readonly Vector delta;
        private readonly double angle;
        private readonly ReadOnlyCollection<double> dashes;

        /// <summary>
        /// Initializes a new instance of the <see cref="HatchPatternRay"/> class.
        /// </summary>
        /// <param name="origin">The origin of the ray line.</param>
        /// <param name="delta">A 2D (x, y) vector which defines the location of the 2nd point of the ray.</param>
        /// <param name="angle">The angle in radians between the line and the horizontal direction.</param>
        /// <param name="dashes">A list of dashes as a list of dash lengths. Positive numbers correspond to dashes, negative ones are gaps.
        /// The dash length cannot be zero. If this parameter is an empty list, the returned dashes property is <c>null</c>.
        /// </param>
        public HatchPatternRay(in Point origin, in Vector delta, double angle, IList<double> dashes)
        {
            // the Y component of the delta vector must not be zero
            if (delta.Y.IsEpsilonEqual(0))
            {
                throw new ArgumentException("delta must not be zero", nameof(delta));
            }
            this.origin = origin;
            this.delta = delta;
            this.angle = angle;

            // we ignore empty list of dashes but cancel one-item list, because that
            // means there is one gap over the whole pattern length that is equal
            // to the pattern length, so we can have a solid line instead just by canceling the dash list
            this.dashes = ((dashes != null) && (dashes.Count > 1)) ? new ReadOnlyCollection<double>(dashes) : null;
        }

        /// <summary>
        /// Gets the origin of the ray line.
        /// </summary>
        public Point Origin
        {
            get
            {
                return origin;
            }
        }

        /// <summary>
        /// Gets a 2D (x, y) vector which defines the location of the 2nd point of the ray.
        /// </summary>
        public Vector Delta
        {
            get
            {
                return delta;
            }
        }

        /// <summary>
        /// Gets the angle in radians between the line and the horizontal direction.
        /// </summary>
        public double Angle
        {
            get
            {
                return angle;
            }
        }

        /// <summary>
        /// Gets a list of dashes as a list of dash lengths. Positive numbers correspond to dashes, negative ones are gaps.
        /// The dash length cannot be zero. <c>null</c> means there are no dashes.
        /// </summary>
        public IList<double> Dashes
        {
            get
            {
                return dashes;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the dash list is not empty.
        /// </summary>
        public bool HasDashes
        {
            get
            {
                // The constructor already keeps only lists of two or more items, so this is the
                // same as testing for null.
                return (dashes != null) && (dashes.Count > 1);
            }
        }

        /// <summary>
        /// Gets total pattern length.
        /// </summary>
        public double DashPatternLength
        {
            get
            {
                if ((dashes == null) || (dashes.Count < 2))
                {
                    return 0;
                }
                double dashLength = 0;
                foreach (var d in dashes)
                {
                    dashLength += Math.Abs(d);
                }
                // A total of zero or one within SpaceEpsilon is reported as 0, so callers can
                // treat the line as solid.
                return (dashLength > Epsilon.SpaceEpsilon) ? dashLength : 0;
            }
        }

        /// <summary>
        /// Gets only the pen-down portions of dashes as a list ordered from the start of the pattern, or <c>null</c> if no such intervals exist.
        /// </summary>
        public IList<Interval> PenDownDashes
        {
            get
            {
                if (!HasDashes)
                {
                    return null;
                }
                List<Interval> result = new List<Interval>();
                double start = 0;
                foreach (var d in dashes)
                {
                    double positiveDashLength = Math.Abs(d);
                    double end = start + positiveDashLength;
                    // A zero entry counts as pen-down, giving an empty interval at that position.
                    if (d >= 0)
                    {
                        // Intervals run along the pattern from 0; for example dashes 0.5, -0.25,
                        // 0.5 give [0, 0.5] and [0.75, 1.25] over a length of 1.25.
                        result.Add(new Interval(start, end));
                    }
                    start = end;
                }
                // Only gaps yields null, the same result as having no dashes.
                return (result.Count > 0) ? result : null;
            }
        }

        /// <summary>
        /// Tries to parse string to instance of class <see cref="HatchPatternRay"/>.
        /// </summary>
        /// <param name="value">A non-empty string containing text representation of HatchPatternRay.</param>
        /// <returns>An instance of class <see cref="HatchPatternRay"/> or <c>null</c>.</returns>
        public static HatchPatternRay TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] blocks = ParseStringTools.ParseBlocks(value);
            // Exactly the four blocks written by ToString are read; extra blocks are ignored.
            if ((blocks == null) || (blocks.Length < 4))
            {
                return null;
            }
            if (!Point.TryParse(blocks[0], out Point origin))
            {
                return null;
            }
            if (!Vector.TryParse(blocks[1], out Vector delta))
            {
                return null;
            }
            if (!ParseStringTools.TryParseDouble(blocks[2], out double angle))
            {
                return null;
            }
            List<double> dashes = null;
            // An empty fourth block stands for no dashes, matching the empty string written by
            // ToString.
            if (blocks[3].Length > 0)
            {
                dashes = CollectionTools.TryParseDoubleList(blocks[3]);
            }
            // A zero delta Y, which the constructor refuses, gives null.
            if (delta.Y.IsEpsilonEqual(0))
            {
                return null;
            }
            return new HatchPatternRay(origin, delta, angle, dashes);
        }

        /// <summary>
        /// Converts this instance to textual representation.
        /// </summary>
        /// <returns>String representing the instance.</returns>
        public override string ToString()
        {
            ParseStringTools pst = new ParseStringTools(4);
            pst.AppendBlock(origin.ToString());
            pst.AppendBlock(delta.ToString());
            pst.AppendBlock(ParseStringTools.DoubleToString(angle));
            string dashesString = (dashes != null) ? CollectionTools.ListToString(dashes) : string.Empty;
            pst.AppendBlock(dashesString);
            return pst.ToString();
        }
    }
}
