/*
 * Describes a bent solid given by a bend angle in radians, begin and end widths, a height, outer
 * and inner radii, a caps setting and a placement transformation. Create throws on out-of-range
 * values, then asks AreValidCreationParameters, which rejects combinations such as a begin width
 * below the end width, a height between the two widths or a layout that OvalBendReducerLayout
 * declares invalid; for those Create returns null. The private constructor repeats most range
 * checks and is reached directly by TryParse and Transform. Box takes the same layout's 2D box,
 * extends it by the height and passes it through the transformation.
 */
using System;
using System.Runtime.CompilerServices;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /////////////////////////////////////////////////////////////////////////////////////////////
    // D3 OvalBend
    /////////////////////////////////////////////////////////////////////////////////////////////
    public sealed partial class D3OvalBend : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        #region data - members

        /// <summary>
        /// Radians; every path requires at least 0.1 degree converted to radians.
        /// </summary>
        private readonly double angle;
        private readonly double beginWidth;
        private readonly double endWidth;
        private readonly double height;
        private readonly double outerRadius;
        private readonly double innerRadius;
        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// The constructor replaces null with Identity, so the stored value is never null.
        /// </summary>
        private readonly D3Trans transformation; // optional ok

        #endregion /////////////////////////////////////////////////////////////////////////////
        // ctor's
        /////////////////////////////////////////////////////////////////////////////////////////

        #region constructor

        private D3OvalBend(double angle,
                           double beginWidth,
                           double endWidth,
                           double height,
                           double outerRadius, 
                           double innerRadius, 
                           D3FaceCaps capsSettings,
                           D3Trans trans)
        {
            // Only the lower angle bound is checked here. The 359.9-degree upper bound exists only
            // in Create, so a larger angle read by TryParse is not rejected by it.
            if (angle < MathTools.DegreeToRadian(0.1))
            { 
                throw new ArgumentException("angle must be greater than epsilon", "angle"); 
            }

            if (endWidth < Epsilon.ComponentEpsilon)
            { 
                throw new ArgumentException("end width must be greater than epsilon", "endWidth");
            }

            // Requires beginWidth >= endWidth. Create does not throw for the opposite order; it
            // returns null through AreValidCreationParameters instead.
            if (beginWidth < endWidth)
            { 
                throw new ArgumentException("begin width must not be greater than or equal end width");
            }

            if (height < Epsilon.ComponentEpsilon)
            { 
                throw new ArgumentException("height must be greater than epsilon", "height"); 
            }

            // Once the previous check holds, beginWidth is the larger width, and the outer radius
            // must exceed it by at least ComponentEpsilon.
            if (outerRadius < beginWidth + Epsilon.ComponentEpsilon)
            { 
                throw new ArgumentException("outer radius must be greater than max width plus epsilon"); 
            }

            if (innerRadius < Epsilon.ComponentEpsilon)
            { 
                throw new ArgumentException("inner radius must be greater than epsilon", "innerRadius");
            }

            // data - members
            this.angle = angle;
            this.beginWidth = beginWidth;
            this.endWidth = endWidth;
            this.height = height;
            this.outerRadius = outerRadius;
            this.innerRadius = innerRadius;
            this.capsSettings = capsSettings;
            // A null placement becomes Identity.
            transformation = trans ?? D3Trans.Identity;
        }

        #endregion  /////////////////////////////////////////////////////////////////////////////
        // static creator
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access - static creator

        public static D3OvalBend Create(double angle,
                                        double beginWidth,
                                        double endWidth,
                                        double height,
                                        double outerRadius,
                                        double innerRadius,
                                        D3FaceCaps capsSettings,
                                        D3Trans trans)
        {
            // Range errors throw ArgumentException here. The outer radius is compared with the
            // larger of the two widths because the width order has not been checked yet.
            if (angle < MathTools.DegreeToRadian(0.1))
            {
                throw new ArgumentException("angle must be greater than epsilon", "angle");
            }

            if (angle > MathTools.DegreeToRadian(359.9))
            {
                throw new ArgumentException("angle must be less than 360 degree", "angle");
            }

            if (beginWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("begin width must be greater than epsilon", "beginWidth"); }

            if (endWidth < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("end width must be greater than epsilon", "endWidth"); }

            if (height < Epsilon.ComponentEpsilon)
            { throw new ArgumentException("height must be greater than epsilon", "height"); }

            if (outerRadius < Math.Max(beginWidth, endWidth) + Epsilon.ComponentEpsilon)
            { 
                throw new ArgumentException("outer radius must be greater than max width plus epsilon");
            }

            if (innerRadius < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("inner radius must be greater than epsilon", "innerRadius");
            }

            // Values that pass the range checks but cannot form a bend give null rather than an
            // exception. For example, beginWidth 4, endWidth 6 and outerRadius 7 pass every check
            // above but fail the width order in AreValidCreationParameters.
            if (AreValidCreationParameters(angle, beginWidth, endWidth, height, outerRadius, innerRadius) == false)
            {
                return null;
            }

            return new D3OvalBend(angle, beginWidth, endWidth, height, outerRadius, innerRadius, capsSettings, trans);
        }

        /// <summary>
        /// Non-throwing validity test that repeats the lower bounds, requires beginWidth &gt;=
        /// endWidth and an outer radius above beginWidth, and rejects heights between the widths.
        /// It then lets OvalBendReducerLayout decide; the upper angle bound is not tested here.
        /// </summary>
        public static bool AreValidCreationParameters(double angle, double beginWidth, double endWidth, double height, double outerRadius, double innerRadius)
        {
            if (angle < MathTools.DegreeToRadian(0.1))
            {
                return false;
            }

            if (endWidth < Epsilon.ComponentEpsilon || height < Epsilon.ComponentEpsilon)
            { 
                return false;
            }

            if (beginWidth < endWidth)
            {
                return false;
            }

            if (outerRadius < beginWidth + Epsilon.ComponentEpsilon || innerRadius < Epsilon.ComponentEpsilon)
            { 
                return false;
            }

            if (height > beginWidth + Epsilon.SpaceEpsilon && height < endWidth - Epsilon.SpaceEpsilon)
            { 
                return false;
            }

            // Height must not lie strictly between the two widths, allowing SpaceEpsilon
            // tolerance. Example: beginWidth 10, endWidth 6 and height 8 give 8 > 6 + eps and 8 <
            // 10 - eps, so the result is false; height 4 or 12 passes this test.
            if (height > endWidth + Epsilon.SpaceEpsilon && height < beginWidth - Epsilon.SpaceEpsilon)
            { 
                return false;
            }

            // The layout is built without the height, so it judges only the angle, widths and
            // radii.
            OvalBendReducerLayout ovalBendReducerLayout = new OvalBendReducerLayout(angle, beginWidth, endWidth, outerRadius, innerRadius);
            return ovalBendReducerLayout.IsValid;
        }

        #endregion  /////////////////////////////////////////////////////////////////////////////
        // utility
        /////////////////////////////////////////////////////////////////////////////////////////

        #region utility

        #endregion /////////////////////////////////////////////////////////////////////////////
        // parser
        /////////////////////////////////////////////////////////////////////////////////////////

        #region Parser

        public static D3OvalBend TryParse(string value)
        {
            // A null string throws, while malformed text returns null.
            if (value == null)
            { throw new ArgumentNullException("value", "value must not be null"); }

            string[] splits = ParseStringTools.ParseBlocks(value);

            // Reads the eight blocks that ToString writes, in the same order; too few blocks or
            // any failed number returns null.
            if (splits == null || splits.Length < 8)
            { return null; }

            double angle;
            if (ParseStringTools.TryParseDouble(splits[0], out angle) == false)
            { return null; }

            double beginWidth;
            if (ParseStringTools.TryParseDouble(splits[1], out beginWidth) == false)
            { return null; }

            double endWidth;
            if (ParseStringTools.TryParseDouble(splits[2], out endWidth) == false)
            { return null; }

            double height;
            if (ParseStringTools.TryParseDouble(splits[3], out height) == false)
            { return null; }

            double outerRadius;
            if (ParseStringTools.TryParseDouble(splits[4], out outerRadius) == false)
            { return null; }

            double innerRadius;
            if (ParseStringTools.TryParseDouble(splits[5], out innerRadius) == false)
            { return null; }

            // The caps block is read as an integer and later cast to D3FaceCaps without a range
            // check.
            int caps;
            if (ParseStringTools.TryParseInteger(splits[6], out caps) == false)
            { return null; }

            D3Trans trans = D3Trans.TryParse(splits[7]);
            if (trans == null)
            { return null; }

            // This goes straight to the constructor, so the layout check is skipped; out-of-range
            // text gives null.
            try
            {
                return new D3OvalBend(angle, beginWidth, endWidth, height, outerRadius, innerRadius, (D3FaceCaps)caps, trans);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // public access
        /////////////////////////////////////////////////////////////////////////////////////////

        #region public access

        public double Angle => angle;

        public double BeginWidth => beginWidth;

        public double EndWidth => endWidth;

        public double Height => height;

        public double OuterRadius => outerRadius;

        public double InnerRadius => innerRadius;

        public D3FaceCaps CapsSettings => capsSettings;

        #endregion /////////////////////////////////////////////////////////////////////////////
        // string
        /////////////////////////////////////////////////////////////////////////////////////////

        #region string

        public override string ToString()
        {
            // Writes the raw fields, the caps as their integer value and the transformation, in
            // the order TryParse reads them.
            ParseStringTools pst = new ParseStringTools(8);
            pst.AppendBlock(ParseStringTools.DoubleToString(angle));
            pst.AppendBlock(ParseStringTools.DoubleToString(beginWidth));
            pst.AppendBlock(ParseStringTools.DoubleToString(endWidth));
            pst.AppendBlock(ParseStringTools.DoubleToString(height));
            pst.AppendBlock(ParseStringTools.DoubleToString(outerRadius));
            pst.AppendBlock(ParseStringTools.DoubleToString(innerRadius));
            pst.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            pst.AppendBlock(transformation.ToString());
            return pst.ToString();
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        // transform
        /////////////////////////////////////////////////////////////////////////////////////////

        #region transform & transformable

        public D3Trans Transformation => transformation;

        public D3OvalBend Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            // Combines the current transformation with trans through the D3Trans * operator and
            // reuses the shape values, which pass the constructor checks again. A null composition
            // is not returned as null here; the constructor turns it into Identity.
            D3Trans newTrans = transformation * trans;
            return new D3OvalBend(angle, beginWidth, endWidth, height, outerRadius, innerRadius, capsSettings, newTrans);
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
                // The layout is rebuilt from the stored values on every call. If its 2D box is
                // invalid, a default D3Box is returned.
                OvalBendReducerLayout layout = new OvalBendReducerLayout(angle, beginWidth, endWidth, outerRadius, innerRadius);
                Box profileBoundingBox = layout.Box;
                if (profileBoundingBox.IsValid == false)
                {
                    return new D3Box();
                }
                // The 2D box is extended from -height/2 to +height/2, so height 4 gives bounds -2
                // and 2.
                double xHalf = 0.5 * height;

                D3Box bendBox = D3Box.CreateFromBox(profileBoundingBox, -xHalf, xHalf);
                D3Point[] corners = bendBox.ToD3PointArray();
                // The corners are transformed one by one and CreateBox builds a new box around
                // them, so a rotated placement still yields bounds that enclose the whole shape.
                CollectionTools.Transform(corners, transformation);
                return D3Box.CreateBox(corners);
            }
        }

        #endregion /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////////////////

        #region Outputable

        public bool HasOpenShell => ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);

        #endregion /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3OvalBend Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
