namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    using System;

    /// <summary>
    /// This class defines the tolerance to use for curve related processes e.g. curve output.
    /// </summary>
    /// <remarks>
    /// This tolerance only has an effect on non-straight curves. The angle tolerance forces the joints of a curve
    /// to have a distance so that the two touching tangent vectors turn the specified angle. A small tolerance means that a long
    /// curve will have many joints.
    /// </remarks>
    public class CurveTolerance
    {
        /// <summary>
        /// The internally used angle tolerance.
        /// </summary>
        private readonly double angleTolerance;

        /// <summary>
        /// The internally used tolerance for the chord height in cm.
        /// </summary>
        private readonly double chordHeightTolerance;

        /// <summary>
        /// This standard constructor create a tolerance instance from the angle and chord height tolerance.
        /// </summary>
        /// <param name="angleTolerance"> must not be negative or zero (the standard angle tolerance is used if so) </param>
        /// <param name="chordHeightTolerance"> must not be negative (zero is supported - see static members) </param>
        public CurveTolerance(double angleTolerance, double chordHeightTolerance)
        {
            // Zero is allowed; a negative chord height is rejected.
            if (chordHeightTolerance < 0) throw new ArgumentException("chord height tolerance must not be negative", nameof(chordHeightTolerance));
            // An angle near zero becomes the standard 7.5°. Any other value, negative ones
            // included, is raised to at least 0.1° (about 0.001745 rad). Example: 0.0005 rad
            // becomes about 0.001745 rad.
            this.angleTolerance = angleTolerance.IsEpsilonEqual(0) ? StandardAngleTolerance : Math.Max(angleTolerance, MathTools.DegreeToRadian(0.1));
            this.chordHeightTolerance = chordHeightTolerance;
        }

        /// <summary>
        /// This standard constructor create a tolerance instance from the angle tolerance and zero chord height tolerance.
        /// </summary>
        /// <param name="angleTolerance"> must not be negative or zero (the standard angle tolerance is used if so) </param>
        public CurveTolerance(double angleTolerance) : this(angleTolerance, 0)
        { }

        //---------------------------------------------------------------------------------------------
        // standard instances

        /// <summary>
        /// This value defines the angle tolerance for joining a curve into lines [rad]. It corresponds to 7.5°.
        /// </summary>
        public const double StandardAngleTolerance = 0.1308996938995747;

        /// <summary>
        /// This property contains a default tolerance (using <see cref="StandardAngleTolerance"/> and zero chord height tolerance).
        /// </summary>
        public static readonly CurveTolerance Default = new CurveTolerance(StandardAngleTolerance);

        /// <summary>
        /// This method creates a standard tolerance object.
        /// </summary>
        /// <returns> a new instance </returns>
        public static CurveTolerance CreateStandard() { return new CurveTolerance(StandardAngleTolerance); }

        /// <summary>
        /// This method tries to parse the value as text block list with angle and chord height tolerance.
        /// </summary>
        /// <param name="value"> an instance string </param>
        /// <returns> a new instance or null </returns>
        public static CurveTolerance TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            string[] block = ParseStringTools.ParseBlocks(value);
            // At least two blocks are needed; any blocks after the second are ignored.
            if (block == null || block.Length < 2) return null;
            double angle, chordHeight;
            // The parsed values go through the constructor, so the same angle clamping applies to
            // parsed text.
            return ParseStringTools.TryParseDouble(block[0], out angle) &&
                   ParseStringTools.TryParseDouble(block[1], out chordHeight) ? new CurveTolerance(angle, chordHeight) : null;
        }

        //---------------------------------------------------------------------------------------------
        // properties

        /// <summary>
        /// This value defines the angle for joining a curve into lines [rad].
        /// </summary>
        public double AngleTolerance => angleTolerance;

        /// <summary>
        /// This value defines the distance in [cm] from the curve to is linear shortcut.
        /// </summary>
        public double ChordHeightTolerance => chordHeightTolerance;

        //---------------------------------------------------------------------------------------------
        // method implementations for global 'ToString()' and 'Equals(object)' methods

        /// <summary>
        /// This method converts the current values into a readable block string.
        /// </summary>
        /// <returns> a block string </returns>
        public override string ToString()
        {
            ParseStringTools tools = new ParseStringTools(2);
            tools.AppendBlock(ParseStringTools.DoubleToString(angleTolerance));
            tools.AppendBlock(ParseStringTools.DoubleToString(chordHeightTolerance));
            return tools.ToString();
        }

        /// <summary>
        /// This method overrides the global equality value test method.
        /// </summary>
        /// <param name="obj"> the objects to compare </param>
        /// <returns> true if equal </returns>
        public override bool Equals(object obj)
        {
            CurveTolerance other = obj as CurveTolerance;
            if (other == null) return false;
            // Both values are compared with an epsilon, so slightly different tolerances count as
            // equal.
            return AngleTolerance.IsEpsilonEqual(other.AngleTolerance) && ChordHeightTolerance.IsEpsilonEqual(other.ChordHeightTolerance);
        }

        /// <summary>
        /// This method compiles a value that is nearly equal for instances considered to be equal.
        /// </summary>
        /// <returns> hash code </returns>
        public override int GetHashCode() { return AngleTolerance.GetHashCode() ^ ChordHeightTolerance.GetHashCode(); }
    }
}
