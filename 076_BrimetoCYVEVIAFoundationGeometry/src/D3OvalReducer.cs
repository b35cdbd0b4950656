/*
 * Describes a body that runs along an axis vector from a begin profile of width and height to an
 * end profile of width and height, with a caps setting and a placement transformation. Create
 * checks the sizes and, when width is below height at the begin end, swaps the two and folds a
 * quarter turn about Z into the transformation. TryParse routes through Create and turns
 * exceptions into null. Stored sizes stay local, while the public size, Length and axis properties
 * apply the transformation's scales or the transformation itself. Box and CreateProfile build the
 * end shapes from the same local widths and heights.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /////////////////////////////////////////////////////////////////////////////////////////////
    // D3 OvalReducer
    /////////////////////////////////////////////////////////////////////////////////////////////
    public sealed partial class D3OvalReducer : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        #region data - members

        private readonly double beginWidth;
        private readonly double beginHeight;
        private readonly double endWidth;
        private readonly double endHeight;
        /// <summary>
        /// Local axis from the begin profile to the end profile; its Z component must exceed
        /// ComponentEpsilon, and Length, AxisEndPoint and Box derive from it.
        /// </summary>
        private readonly D3Vector axisVector;
        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// The constructor replaces null with Identity.
        /// </summary>
        private readonly D3Trans transformation; // optional ok

        #endregion /////////////////////////////////////////////////////////////////////////////
        // ctor's
        /////////////////////////////////////////////////////////////////////////////////////////

        #region constructor

        private D3OvalReducer(double beginWidth, double beginHeight, double endWidth, double endHeight, D3Vector axisVector, D3FaceCaps caps, D3Trans trans)
        {
            if (beginWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("begin width must be greater than epsilon", "beginWidth"); }

            if (beginHeight < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("begin Height must be greater than epsilon", "beginHeight");
            }

            if (endWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("end width must be greater than epsilon", "endWidth"); }

            if (endHeight < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("end Height must be greater than epsilon", "endHeight");
            }

            // Width must be at least height at both ends. Create swaps axes to meet this, and
            // TryParse goes through Create.
            if (beginWidth < beginHeight)
            {
                throw new ArgumentException("begin width must not be less than begin height");
            }

            if (endWidth < endHeight)
            {
                throw new ArgumentException("end width must not be less than end height");
            }

            // Only the Z component is checked, so the axis may lean in X and Y but must point
            // forward along local Z.
            if (axisVector.Z <= Epsilon.ComponentEpsilon)
            { throw new ArgumentException("axis-Z must be greater than epsilon", "axisVector"); }

            // data - members
            this.beginWidth = beginWidth;
            this.beginHeight = beginHeight;
            this.endWidth = endWidth;
            this.endHeight = endHeight;
            this.axisVector = (axisVector);
            capsSettings = caps;
            transformation = trans ?? D3Trans.Identity;
        }

        #endregion  /////////////////////////////////////////////////////////////////////////////
        // static creator
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access - static creator

        /// <summary>
        /// static creator
        /// </summary>
        public static D3OvalReducer 
            Create(double beginWidth,
                   double beginHeight,
                   double endWidth,
                   double endHeight,
                   D3Vector axisVector,
                   D3FaceCaps caps,
                   D3Trans trans)
        {
            if (beginWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("begin width must be greater than epsilon", "beginWidth"); }

            if (beginHeight < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("begin height must be greater than epsilon", "beginHeight");
            }

            if (endWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("end width must be greater than epsilon", "endWidth"); }

            if (endHeight < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("end height must be greater than epsilon", "endHeight");
            }

            // The axis check comes before the swap; a rotation about Z leaves the Z component
            // unchanged, so the constructor's matching check still holds afterwards.
            if (axisVector.Z <= Epsilon.ComponentEpsilon)
            { throw new ArgumentException("axis-Z must be greater than epsilon", "axisVector"); }

            // normalize a reducers with identic width but differ height
            if ((beginWidth.IsEpsilonEqual(beginHeight) && endWidth < endHeight) ||
                (beginWidth < beginHeight)
                )
            {
                // Swap case: widths and heights trade places and a 90-degree rotation about Z is
                // combined with trans, so begin 4 x 10 is stored as 10 x 4. The axis is mapped
                // through the inverse rotation to match. If the end pair then has width below
                // height, as with begin 4 x 10 and end 10 x 4, the constructor throws.
                D3Trans hrotTrans = D3Trans.CreateRotationAroundZ(0.5 * Math.PI);
                // With no trans, the rotation alone becomes the placement.
                D3Trans fTemp = (trans != null) ? hrotTrans * trans : hrotTrans;
                D3Vector fAxisVectorTemp = hrotTrans.Inverse.Transform(axisVector);

                return new D3OvalReducer(beginHeight, beginWidth, endHeight, endWidth, fAxisVectorTemp, caps, fTemp);
            }

            // Input that needs no swap passes through unchanged; a null trans becomes Identity in
            // the constructor.
            return new D3OvalReducer(beginWidth, beginHeight, endWidth, endHeight, axisVector, caps, trans);
        }

        #endregion  /////////////////////////////////////////////////////////////////////////////
        // utility
        /////////////////////////////////////////////////////////////////////////////////////////

        #region utility

        #endregion /////////////////////////////////////////////////////////////////////////////
        // parser
        /////////////////////////////////////////////////////////////////////////////////////////

        #region Parser

        public static D3OvalReducer TryParse(string value)
        {
            // A null string throws, while malformed text returns null.
            if (value == null)
            { throw new ArgumentNullException("value", "value must not be null"); }

            string[] splits = ParseStringTools.ParseBlocks(value);

            // Reads seven blocks in ToString's order; too few blocks or any failed parse returns
            // null.
            if (splits == null || splits.Length < 7)
            { return null; }

            double beginWidth;
            if (ParseStringTools.TryParseDouble(splits[0], out beginWidth) == false)
            { return null; }

            double beginHeight;
            if (ParseStringTools.TryParseDouble(splits[1], out beginHeight) == false)
            { return null; }

            double endWidth;
            if (ParseStringTools.TryParseDouble(splits[2], out endWidth) == false)
            { return null; }

            double endHeight;
            if (ParseStringTools.TryParseDouble(splits[3], out endHeight) == false)
            { return null; }

            D3Vector vector;
            if (D3Vector.TryParse(splits[4], out vector) == false)
            { return null; }

            int caps;
            // Read as an integer and cast to D3FaceCaps without a range check.
            if (ParseStringTools.TryParseInteger(splits[5], out caps) == false)
            { return null; }

            D3Trans trans = D3Trans.TryParse(splits[6]);
            if (trans == null)
            { return null; }

            // Normalized through Create. Text that cannot form a valid reducer gives null.
            try
            {
                return Create(beginWidth, beginHeight, endWidth, endHeight, vector, (D3FaceCaps)caps, trans);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // public access
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access - get

        /// <summary>
        /// Transformed Begin Width
        /// </summary>
        public double BeginWidth => beginWidth * transformation.ScaleX;

        /// <summary>
        /// Transformed Begin Height
        /// </summary>
        public double BeginHeight => beginHeight * transformation.ScaleY;

        /// <summary>
        /// Transformed End Width
        /// </summary>
        public double EndWidth => endWidth * transformation.ScaleX;

        /// <summary>
        /// Transformed End Height
        /// </summary>
        public double EndHeight => endHeight * transformation.ScaleY;

        /// <summary>
        /// Axis Vector
        /// </summary>
        public D3Vector AxisVector => axisVector;

        /// <summary>
        /// The size getters above multiply stored widths by ScaleX and heights by ScaleY, and
        /// Length multiplies the axis Z component by ScaleZ. For example, beginWidth 10 with ScaleX
        /// 2 reads as 20, while ToString still writes the raw 10.
        /// </summary>
        public D3Trans Transformation => transformation;

        /// <summary>
        /// Flags used by HasOpenShell, which reports open unless every bit of D3FaceCaps.Caps is
        /// set.
        /// </summary>
        public D3FaceCaps CapsSettings => capsSettings;
        #endregion /////////////////////////////////////////////////////////////////////////////
        // derived properties
        /////////////////////////////////////////////////////////////////////////////////////////

        #region derived properties

        /// <summary>
        /// Length
        /// </summary>
        public double Length => axisVector.Z * transformation.ScaleZ;

        /// <summary>
        /// Axis Begin Point
        /// </summary>
        public D3Point AxisBeginPoint => transformation.Transform(D3Point.Null);

        /// <summary>
        /// Transforms the axis vector taken as a point, so Axis runs from the transformed
        /// D3Point.Null to this point.
        /// </summary>
        public D3Point AxisEndPoint => transformation.Transform(axisVector.ToD3Point());

        /// <summary>
        /// Axis as line
        /// </summary>
        public D3Line Axis
        {
            get
            {
                // Both ends come from the derived properties, so the line is in placed
                // coordinates.
                D3Point fBeginPoint = AxisBeginPoint;
                D3Point fEndPoint = AxisEndPoint;
                return new D3Line(fBeginPoint, fEndPoint);
            }
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // string
        /////////////////////////////////////////////////////////////////////////////////////////

        #region string

        public override string ToString()
        {
            // Writes the stored, unscaled sizes, the local axis, the caps as an integer and the
            // transformation, as seven blocks in TryParse's order. A normalized reducer parses
            // back through Create without a second swap because its widths are already at least
            // its heights.
            ParseStringTools pst = new ParseStringTools(8);
            pst.AppendBlock(ParseStringTools.DoubleToString(beginWidth));
            pst.AppendBlock(ParseStringTools.DoubleToString(beginHeight));
            pst.AppendBlock(ParseStringTools.DoubleToString(endWidth));
            pst.AppendBlock(ParseStringTools.DoubleToString(endHeight));
            pst.AppendBlock(axisVector.ToString());
            pst.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            pst.AppendBlock(transformation.ToString());
            return pst.ToString(); ;
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // transform
        /////////////////////////////////////////////////////////////////////////////////////////

        #region transform & transformable

        public D3OvalReducer Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            D3Trans newTrans = transformation * trans;
            // Returns null when the composed transformation is null or when it maps the local axis
            // vector to a null vector. Otherwise the sizes and axis are kept and only the
            // placement changes.
            if (newTrans == null || newTrans.Transform(axisVector).IsNull)
            { return null; }

            // The constructor re-runs its checks on the unchanged sizes and axis, so they pass
            // again.
            return new D3OvalReducer(beginWidth, beginHeight, endWidth, endHeight, axisVector, capsSettings, newTrans);
        }

        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // box
        /////////////////////////////////////////////////////////////////////////////////////////

        #region box

        public D3Box Box
        {
            get
            {
                // Each end is bounded by a rectangle of its width and height, centred in local XY
                // at z 0. The end rectangle is moved by axisVector, then all eight corners are
                // transformed and boxed. Example: begin 10 x 4 gives corners (±5, ±2, 0).
                List<D3Point> beginBox = GetLocalProfileBox(beginWidth, beginHeight);
                List<D3Point> endBox = GetLocalProfileBox(endWidth, endHeight);

                D3Vector endOrigin = axisVector;
                CollectionTools.Move(endBox, endOrigin);
                beginBox.AddRange(endBox);

                CollectionTools.Transform(beginBox, transformation);
                return CollectionTools.GetBox(beginBox);
            }
        }

        /// <summary>
        /// Builds the begin or end profile in local 2D coordinates from the raw sizes, ignoring the
        /// transformation: two straight lines of length 2 * arcRadius joined by two half-turn arcs.
        /// Example: width 10 and height 4 give half-sizes 5 and 2 and arcRadius 3, so the first
        /// line runs from (-3,-2) to (3,-2) and the first arc ends at (3,2).
        /// </summary>
        public IList<ICurveBounded> CreateProfile(bool end)
        {
            double profileWidth = end ? endWidth : beginWidth;
            double profileHeight = end ? endHeight : beginHeight;
            double fOval1Radius1 = 0.5 * profileWidth;
            double fOval1Radius2 = 0.5 * profileHeight;
            // Clamped at zero; width equal to height gives arcRadius 0, zero-length lines and two
            // arcs joining (0,-h/2) and (0,h/2).
            double arcRadius = Math.Max(fOval1Radius1 - fOval1Radius2, 0.0);

            Point fStartPoint = new Point(-arcRadius, -fOval1Radius2);
            Point fHeight1Point = new Point(arcRadius, -fOval1Radius2);
            Point fWidth1Point = new Point(arcRadius, fOval1Radius2);
            Point fHeight2Point = new Point(-arcRadius, fOval1Radius2);

            // Curves are ordered line, arc, line, arc, each starting where the previous one ended,
            // and the last arc closes back at fStartPoint.
            return new List<ICurveBounded>
                       {
                           Line.CreateLine(fStartPoint, fHeight1Point),
                           Arc.CreateArcBetween2Points(fHeight1Point, fWidth1Point, Math.PI, false),
                           Line.CreateLine(fWidth1Point, fHeight2Point),
                           Arc.CreateArcBetween2Points(fHeight2Point, fStartPoint, Math.PI, false),
                       };
        }

        /// <summary>
        /// Returns the four corners of a width by height rectangle centred on the local origin at z
        /// 0, ordered from (-w/2, -h/2) through (+w/2, -h/2), (+w/2, +h/2) and (-w/2, +h/2).
        /// </summary>
        private static List<D3Point> GetLocalProfileBox(double width, double height)
        {
            // width
            double xHalf = 0.5 * width;
            double yHalf = 0.5 * height;

            return new List<D3Point>
                       {
                           new D3Point(-xHalf, -yHalf, 0.0),
                           new D3Point(+xHalf, -yHalf, 0.0),
                           new D3Point(+xHalf, +yHalf, 0.0),
                           new D3Point(-xHalf, +yHalf, 0.0)
                       };
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////////////

        #region Outputable

        public bool HasOpenShell => ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);

        #endregion /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3OvalReducer Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
