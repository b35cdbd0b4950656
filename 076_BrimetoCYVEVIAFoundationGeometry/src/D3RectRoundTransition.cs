using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Instances of this type represent homogeneous rectangular form with
    /// rounded ending(s)
    /// </summary>
    public sealed partial class D3RectRoundTransition
        : ID3Body
    {
        /// <summary>
        /// Construct instance of D3RectRoundTransition type
        /// </summary>
        /// <param name="width">Width of the rectangle</param>
        /// <param name="height">Height of the rectangle</param>
        /// <param name="radius">Radius of round edge</param>
        /// <param name="axis">Axial vector</param>
        /// <param name="caps">Caps settings</param>
        /// <param name="trans">Transformation</param>
        private D3RectRoundTransition(double width, double height, double radius,
            in D3Vector axis, D3FaceCaps caps, D3Trans trans)
        {
            // All three sizes must reach the component epsilon, so zero, negative and NaN-free
            // tiny values are rejected here rather than later in edge or box code.
            if (width < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("width must be greater than epsilon", nameof(width));
            }
            if (height < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("height must be greater than epsilon", nameof(height));
            }
            if (radius < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            }
            // The axis must point into positive X; a zero or negative X component throws even when
            // Y or Z are large, so a shape cannot run backwards along its local X axis.
            if (axis.X < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("axis vector X-Coordinate must be positive", nameof(axis));
            }
            this.width = width;
            this.height = height;
            this.radius = radius;
            this.axis = axis;
            this.capsSettings = caps;
            // A null transformation is stored as the identity, so later code can multiply and
            // print it without null checks.
            this.transformation = trans != null ? trans : D3Trans.Identity;
        }

        private readonly double width;
        /// <summary>
        /// Width of the rectangle at the starting end of the 
        /// shape before the transformation is applied
        /// </summary>
        public double Width
        {
            get { return this.width; }
        }

        private readonly double height;
        /// <summary>
        /// Height of the rectangle at the starting end of the 
        /// shape before the transformation is applied
        /// </summary>
        public double Height
        {
            get { return this.height; }
        }

        private readonly double radius;
        /// <summary>
        /// Radius of the round edge at the starting of the 
        /// shape before the transformation is applied
        /// </summary>
        public double Radius
        {
            get { return this.radius; }
        }

        private readonly D3Vector axis;
        /// <summary>
        /// Vector from the shape's starting end to 
        /// its final end before the transformation is applied
        /// </summary>
        public D3Vector Axis
        {
            get { return this.axis; }
        }

        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// Caps settings before the transformation is applied.
        /// </summary>
        public D3FaceCaps CapsSettings
        {
            get { return this.capsSettings; }
        }

        private readonly D3Trans transformation;
        /// <summary>
        /// Transformation that gets applied to the canonical shape
        /// </summary>
        public D3Trans Transformation
        {
            get { return this.transformation; }
        }

        /// <summary>
        /// Round edge in the start end of the shape
        /// </summary>
        public D3Ellipse RoundEdge
        {
            get
            {
                // The round edge lies in the plane parallel to YZ at the axis end point, a circle
                // of the given radius before the transformation.
                D3Vector semiMajorAxis = new D3Vector(0, radius, 0);
                D3Vector semiMinorAxis = new D3Vector(0, 0, radius);
                D3Ellipse ellipse = D3Ellipse.CreateEllipse(
                    axis.ToD3Point(), semiMajorAxis, semiMinorAxis);
                // Ellipse creation can fail and return null; the caller then gets no edge rather
                // than an exception.
                if (ellipse == null)
                {
                    return null;
                }
                return ellipse.Transform(transformation);
            }
        }

        /// <summary>
        /// Box of shape not enlarged for cap offsets
        /// </summary>
        public D3Box Box
        {
            get
            {
                D3Parallelogram rectangle = RectangleEdge;
                D3Ellipse ellipse = RoundEdge;
                // If either edge cannot be built, the default box is returned instead of a partial
                // one.
                if (rectangle == null || ellipse == null)
                {
                    return default(D3Box);
                }
                // The box spans only the rectangle and the round edge, so it is exact at the ends
                // and ignores cap offsets.
                D3Box box = rectangle.Box;
                D3Box box2 = ellipse.Box;
                return box.Expand(box2);
            }
        }

        /// <summary>
        /// Create D3RectRoundTransition instance
        /// </summary>
        /// <param name="width">Width of the rectangle</param>
        /// <param name="height">Height of the rectangle</param>
        /// <param name="radius">Radius of round edge</param>
        /// <param name="length">Length of the round transition</param>
        /// <param name="caps">Caps settings</param>
        public static D3RectRoundTransition Create(double width, double height, double radius,
            double length, D3FaceCaps caps)
        {
            // The length becomes the X component of the axis, so it must pass the same epsilon
            // rule the constructor applies to axis X.
            if (length < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("length must be greater than epsilon", nameof(length));
            }
            D3Vector axis = new D3Vector(length, 0, 0);
            return new D3RectRoundTransition(width, height, radius, axis, caps, null);
        }

        /// <summary>
        /// Create D3RectRoundTransition instance
        /// </summary>
        /// <param name="width">Width of the rectangle</param>
        /// <param name="height">Height of the rectangle</param>
        /// <param name="radius">Radius of round edge</param>
        /// <param name="axis">Vector from the start end to the final end</param>
        /// <param name="caps">Caps settings</param>
        public static D3RectRoundTransition Create(double width, double height, double radius,
            in D3Vector axis, D3FaceCaps caps)
        {
            return new D3RectRoundTransition(width, height, radius, axis, caps, null);
        }

        /// <summary>
        /// Create D3RectRoundTransition instance
        /// </summary>
        /// <param name="width">Width of the rectangle</param>
        /// <param name="height">Height of the rectangle</param>
        /// <param name="radius">Radius of round edge</param>
        /// <param name="axis">Vector from the start end to the final end</param>
        /// <param name="caps">Caps settings</param>
        /// <param name="trans">Transformation</param>
        public static D3RectRoundTransition Create(double width, double height, double radius,
            in D3Vector axis, D3FaceCaps caps, D3Trans trans)
        {
            return new D3RectRoundTransition(width, height, radius, axis, caps, trans);
        }

        /// <summary>
        /// Try to parse D3RectRoundTransition from string
        /// </summary>
        /// <param name="value">Raw string</param>
        /// <returns>D3RectRoundTransition or null</returns>
        public static D3RectRoundTransition TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] str = ParseStringTools.ParseBlocks(value);
            // Six blocks are required in the order written by ToString: width, height, radius,
            // axis, caps code, transformation.
            if (str == null || str.Length < 6)
            {
                return null;
            }
            double width, height;
            if (!ParseStringTools.TryParseDouble(str[0], out width)
                || !ParseStringTools.TryParseDouble(str[1], out height))
            {
                return null;
            }
            double radius;
            if (!ParseStringTools.TryParseDouble(str[2], out radius))
            {
                return null;
            }
            D3Vector axis;
            if (!D3Vector.TryParse(str[3], out axis))
            {
                return null;
            }
            int capsCode;
            if (!ParseStringTools.TryParseInteger(str[4], out capsCode))
            {
                return null;
            }
            // An unreadable transformation rejects the whole string instead of falling back to the
            // identity.
            D3Trans tr = D3Trans.TryParse(str[5]);
            if (tr == null)
            {
                return null;
            }
            // Parsed sizes go through the constructor; out-of-range values give null.
            try
            {
                return new D3RectRoundTransition(width, height, radius, axis, (D3FaceCaps)capsCode, tr);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Create string representation of this
        /// </summary>
        public override string ToString()
        {
            // The block order here must stay in step with TryParse.
            ParseStringTools tool = new ParseStringTools(6);
            tool.AppendBlock(ParseStringTools.DoubleToString(width));
            tool.AppendBlock(ParseStringTools.DoubleToString(height));
            tool.AppendBlock(ParseStringTools.DoubleToString(radius));
            tool.AppendBlock(axis.ToString());
            tool.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            tool.AppendBlock(transformation.ToString());
            return tool.ToString();
        }

        /// <summary>
        /// Create transformed D3RectRoundTransition instance
        /// </summary>
        /// <param name="trans">Transformation</param>
        public D3RectRoundTransition Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            // The new transformation is appended after the existing one, so the stored sizes and
            // axis stay in canonical coordinates.
            D3Trans newTrans = transformation * trans;
            // A transformation that collapses the axis to a null vector yields null rather than a
            // degenerate shape.
            if (newTrans == null || newTrans.Transform(axis).IsNull)
            {
                return null;
            }
            return new D3RectRoundTransition(width, height, radius, axis, capsSettings, newTrans);
        }

        /// <summary>
        /// Returns a transformed clone of this object
        /// </summary>
        /// <param name="trans">The transformation</param>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Returns a moved clone of this object
        /// </summary>
        /// <param name="vector">Movement</param>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        /// <summary>
        /// Whether the shell is not closed by caps on both ends
        /// </summary>
        public bool HasOpenShell => !(capsSettings & D3FaceCaps.Caps).Equals(D3FaceCaps.Caps);

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3RectRoundTransition Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Rectangular edge in the begin of the shape: width along Y and height along Z, centred on the
        /// origin in the plane parallel to YZ, before the transformation.
        /// </summary>
        public D3Parallelogram RectangleEdge
        {
            get
            {
                D3Parallelogram rectangle = D3Parallelogram.Create(
                    new D3Point(0, -0.5 * width, -0.5 * height), new D3Vector(0, width, 0), new D3Vector(0, 0, height));
                return rectangle?.Transform(transformation);
            }
        }
    }
}
