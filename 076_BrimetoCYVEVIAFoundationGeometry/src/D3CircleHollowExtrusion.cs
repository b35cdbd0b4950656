using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents a circle based hollow extrusion defined by
    ///   1. outside bottom radius,
    ///   2. bottom thickness,
    ///   3. outside top radius,
    ///   4. top thickness,
    ///   5. an 3d extrusion vector,
    ///   6. caps settings,
    ///   7. an optional transformation (applied last)
    /// </summary>
    public sealed partial class D3CircleHollowExtrusion :
        D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        private readonly double bottomRadius;
        private readonly double bottomThickness;
        private readonly double topRadius;
        private readonly double topThickness;
        private readonly D3Vector extrusion;
        private readonly D3FaceCaps capsSettings;
        private readonly D3Trans transformation;

        /// <summary>
        /// Prevents a default instance of the <see cref="D3CircleHollowExtrusion"/> class from being created
        /// </summary>
        private D3CircleHollowExtrusion(double bottomRadius, double bottomThickness,
            double topRadius, double topThickness, in D3Vector extrusion, D3FaceCaps caps, D3Trans trans)
        {
            // The null vector is caught first, so the radius checks never run for an extrusion
            // with no direction.
            if (extrusion.IsNull)
            {
                throw new ArgumentNullException(nameof(extrusion),
                        "extrusion must not be null");
            }

            if (bottomRadius <= Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException(
                        $"bottom radius must be greater than epsilon",
                        nameof(bottomRadius));
            }

            if (topRadius <= Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException(
                        $"top radius must be greater than epsilon",
                        nameof(topRadius));
            }

            if (bottomThickness < 0)
            {
                throw new ArgumentException(
                        $"bottom thicknes must not be negative",
                        nameof(bottomThickness));
            }

            if (topThickness < 0)
            {
                throw new ArgumentException(
                        $"top thicknes must not be negative",
                        nameof(topThickness));
            }

            // Each outer radius must exceed its wall thickness by more than epsilon. Otherwise the
            // inner radius would be zero or negative. Example: a radius of 1.0 with a thickness of
            // 1.0 is rejected.
            if (bottomRadius <= (bottomThickness + Epsilon.ComponentEpsilon))
            {
                throw new ArgumentException(
                        $"bottom radius must be greater than bottom wall thickness",
                        nameof(bottomRadius));
            }

            if (topRadius <= (topThickness + Epsilon.ComponentEpsilon))
            {
                throw new ArgumentException(
                        $"top radius must be greater than top wall thickness",
                        nameof(topRadius));
            }

            // This uses ComponentEpsilon, so a tiny Z such as an epsilon-sized value is rejected.
            // The factory checks in this class use the default tolerance instead.
            if (NumberExtensions.IsEpsilonEqual(extrusion.Z, 0.0, Epsilon.ComponentEpsilon))
            {
                throw new ArgumentException(
                        $"Extrusion Z-Coordinate must not be zero",
                        nameof(extrusion));
            }

            this.bottomRadius = bottomRadius;
            this.topRadius = topRadius;
            // A thickness at or below SpaceEpsilon is stored as exactly 0, meaning a solid
            // section. HasOpenShell depends on that value.
            this.bottomThickness = bottomThickness > Epsilon.SpaceEpsilon ? bottomThickness : 0;
            this.topThickness = topThickness > Epsilon.SpaceEpsilon ? topThickness : 0;
            this.extrusion = extrusion;
            capsSettings = caps;
            // A null transformation falls back to identity here. TryParse still rejects a null
            // parsed transformation on its own.
            transformation = trans ?? D3Trans.Identity;
        }

        /// <summary>
        /// Gets the radius of the outside bottom circle
        /// </summary>
        /// <value>
        /// The radius of the outside bottom circle
        /// </value>
        public double BottomRadius => bottomRadius;

        /// <summary>
        /// Gets the wall thickness of the body
        /// </summary>
        /// <value>
        /// The wall thickness of the body
        /// </value>
        public double BottomThickness => bottomThickness;

        /// <summary>
        /// Gets the radius of the outside top circle
        /// </summary>
        /// <value>
        /// The radius of the outside top circle
        /// </value>
        public double TopRadius => topRadius;

        /// <summary>
        /// Gets the wall thickness of the body
        /// </summary>
        /// <value>
        /// The wall thickness of the body
        /// </value>
        public double TopThickness => topThickness;

        /// <summary>
        /// Gets the extrusion vector of the body
        /// </summary>
        /// <value>
        /// The extrusion vector of the body
        /// </value>
        public D3Vector Extrusion => extrusion;

        /// <summary>
        /// Gets the caps settings of the body
        /// </summary>
        /// <value>
        /// The caps settings of the body
        /// </value>
        public D3FaceCaps CapsSettings => capsSettings;

        /// <summary>
        /// Gets the transformation of the body
        /// </summary>
        /// <value>
        /// The transformation of the body
        /// </value>
        public D3Trans Transformation => transformation;

        /// <summary>
        /// Gets the axis aligned box of the body
        /// </summary>
        /// <value>
        /// The axis aligned box of the body
        /// </value>
        public D3Box Box
        {
            // The box covers only the two outer circles, because the hollow interior and the slant
            // never reach past them.
            get
            {
                var boxBottom = BottomOuterProfile.Box;
                // TopOuterProfile is not shown here. It is assumed to be the top circle moved by
                // the extrusion and transformed the same way as the bottom.
                var boxTop = TopOuterProfile.Box;
                return boxBottom.Expand(boxTop);
            }
        }

        /// <summary>
        /// Gets the bottom ellipse
        /// </summary>
        /// <remarks>
        /// This ellipse is also used as base profile (without caps)
        /// </remarks>
        public D3Ellipse BottomOuterProfile =>
            D3Ellipse.CreateCircleXY(D3Point.Null, bottomRadius).Transform(transformation);

        /// <summary>
        /// Creates a pipe with bottom height equals to height
        /// </summary>
        /// <param name="radius">The radius of the body</param>
        /// <param name="height">The total height of the body</param>
        /// <param name="wallThickness">The wall thickness of the body</param>
        /// <param name="trans">The optional transformation, applied last</param>
        public static D3CircleHollowExtrusion CreatePipe(double radius, double height, double wallThickness, D3Trans trans)
        {
            if (radius <= Epsilon.ComponentEpsilon)
                throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            // The height may be negative, which gives an extrusion downward along Z. Only zero is
            // rejected.
            if (NumberExtensions.IsEpsilonEqual(height, 0, Epsilon.ComponentEpsilon))
                throw new ArgumentException("height must not be zero", nameof(height));
            if (wallThickness < 0)
                throw new ArgumentException("wall thickness must not be negative", nameof(wallThickness));

            var extrusion = new D3Vector(0, 0, height);

            // A pipe uses the same radius and thickness at both ends, with the default caps.
            return new D3CircleHollowExtrusion(radius, wallThickness, radius, wallThickness, extrusion, D3FaceCaps.Default, trans);
        }

        /// <summary>
        /// Creates a pipe with bottom height equals 0
        /// </summary>
        /// <param name="bottomRadius">The bottom radius of the body</param>
        /// <param name="topRadius">The top radius of the body</param>
        /// <param name="wallThickness">The wall thickness of the body</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="trans">The optional transformation, applied last</param>
        public static D3CircleHollowExtrusion CreateFrustum(double bottomRadius, double topRadius, double wallThickness, in D3Vector extrusion, D3Trans trans)
        {
            if (bottomRadius <= Epsilon.ComponentEpsilon)
                throw new ArgumentException("bottom radius must be greater than epsilon", nameof(bottomRadius));
            if (topRadius <= Epsilon.ComponentEpsilon)
                throw new ArgumentException("top radius must be greater than epsilon", nameof(topRadius));
            if (wallThickness < 0)
                throw new ArgumentException("wall thickness must not be negative", nameof(wallThickness));
            if (NumberExtensions.IsEpsilonEqual(extrusion.Z, 0))
                throw new ArgumentException("extrusion Z-Coordinate must not be zero", nameof(extrusion));

            return new D3CircleHollowExtrusion(bottomRadius, wallThickness, topRadius, wallThickness, in extrusion, D3FaceCaps.Default, trans);
        }

        /// <summary>
        /// Creates a customized hollow extrusion along the extrusion vector
        /// </summary>
        /// <param name="bottomRadius">The bottom radius of the body</param>
        /// <param name="bottomThickness">The bottom wall thickness of the body</param>
        /// <param name="topRadius">The top radius of the body</param>
        /// <param name="topThickness">The top wall thickness of the body</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <param name="trans">The optional transformation, applied last</param>
        public static D3CircleHollowExtrusion Create(double bottomRadius, double bottomThickness,
            double topRadius, double topThickness, D3Vector extrusion, D3FaceCaps caps, D3Trans trans)
        {
            return new D3CircleHollowExtrusion(bottomRadius, bottomThickness,
                                               topRadius, topThickness, in extrusion, caps, trans);
        }

        /// <summary>
        /// Tries to parse the specified string value for an instance of <see cref="D3CircleHollowExtrusion"/>
        /// </summary>
        /// <param name="value">The serialized string value</param>
        /// <returns>Returns the deserialized instance or NULL if the string could not be parsed</returns>
        public static D3CircleHollowExtrusion TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // The caps block is optional. Strings with only six blocks still parse and get the
            // default caps.
            if (blocks == null || blocks.Length < 6)
                return null;

            // Radii and thicknesses
            if (!ParseStringTools.TryParseDouble(blocks[0], out var bottomRadius) ||
                !ParseStringTools.TryParseDouble(blocks[1], out var bottomThickness) ||
                !ParseStringTools.TryParseDouble(blocks[2], out var topRadius) ||
                !ParseStringTools.TryParseDouble(blocks[3], out var topThickness))
            {
                return null;
            }

            // Extrusion
            if (!D3Vector.TryParse(blocks[4], out var extrusion))
                return null;

            // Transformation
            var trans = D3Trans.TryParse(blocks[5]);

            // Caps Settings
            var caps = D3FaceCaps.Default;
            if (blocks.Length >= 7 && ParseStringTools.TryParseInteger(blocks[6], out var value_caps))
                caps = (D3FaceCaps)value_caps;


            return trans != null ? new D3CircleHollowExtrusion(bottomRadius, bottomThickness,
                                                               topRadius, topThickness, in extrusion, caps, trans) : 
                                   null;
        }

        /// <summary>
        /// Returns the string representation of the extrusion
        /// </summary>
        /// <returns>The string representation of the extrusion</returns>
        public override string ToString()
        {
            var tools = new ParseStringTools(8);
            tools.AppendBlock(ParseStringTools.DoubleToString(bottomRadius));
            tools.AppendBlock(ParseStringTools.DoubleToString(bottomThickness));
            tools.AppendBlock(ParseStringTools.DoubleToString(topRadius));
            tools.AppendBlock(ParseStringTools.DoubleToString(topThickness));
            tools.AppendBlock(extrusion.ToString());
            // The transformation is written before the caps. That order must match the block
            // indices in TryParse, where caps are at index 6.
            tools.AppendBlock(transformation.ToString());
            tools.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            return tools.ToString();
        }

        /// <summary>
        /// Transforms the body with the specified transformation
        /// </summary>
        /// <param name="trans">The transformation</param>
        /// <returns>The transformed body or NULL if the body is erased by transformation</returns>
        public D3CircleHollowExtrusion Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var newTrans = transformation * trans;
            // The body is treated as erased when the composed transformation flattens the
            // extrusion vector to zero length.
            if (newTrans == null || newTrans.Transform(in extrusion).IsNull)
                return null;

            return new D3CircleHollowExtrusion(bottomRadius, bottomThickness, topRadius, topThickness, in extrusion, capsSettings, newTrans);
        }

        /// <summary>
        /// Creates a transformed instance of this body
        /// </summary>
        /// <param name="trans">The transformation to apply</param>
        /// <returns>The transformed instance or NULL if there is no transformation</returns>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>
        /// Moves the object by the specified vector
        /// </summary>
        /// <param name="vector">The moving vector</param>
        /// <returns>The transformed instance or NULL if there is no transformation</returns>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>
        /// Gets a value indicating whether the body has an open shell
        /// </summary>
        public bool HasOpenShell
        {
            get
            {
                // With zero thickness at both ends the body is a solid section, so it is open
                // only when the caps are not both set.
                if (NumberExtensions.IsEpsilonEqual(bottomThickness, 0) &&
                    NumberExtensions.IsEpsilonEqual(topThickness, 0))
                {
                    return (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;
                }

                return (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;
            }
        }

        #region Interface implementations

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(in vector);

        #endregion

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3CircleHollowExtrusion Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Gets the top outer ellipse: the top circle at the end of the extrusion, transformed like the
        /// bottom.
        /// </summary>
        public D3Ellipse TopOuterProfile =>
            D3Ellipse.CreateCircleXY((D3Point)extrusion, topRadius).Transform(transformation);
    }
}
