using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Round Y-element in XY plane of canonical 3D-object coordinates system.
    /// This is a shape with curved round endings on both/all sides in X-axis
    /// direction.
    /// </summary>
    public sealed partial class D3RoundY
        : ID3Body
    {
        /// <summary>
        /// Construct instance of type D3RoundY
        /// </summary>
        /// <param name="bottomRadius">Radius of the section bottom end</param>
        /// <param name="topRadius1">Radius of the section top end #1</param>
        /// <param name="axisLength1">Length of the axis sector #1 of Y-element</param>
        /// <param name="axisAngle1">Angle of the axis sector #1 of Y-element</param>
        /// <param name="topRadius2">Radius of the section top end #2</param>
        /// <param name="axisLength2">Length of the axis #2 of Y-element</param>
        /// <param name="axisAngle2">Angle of the axis sector #2 of Y-element</param>
        /// <param name="capsSettings">Caps settings</param>
        /// <param name="transformation">Transformation that applied to Y-element</param>
        private D3RoundY(double bottomRadius,
            double topRadius1, double axisLength1, double axisAngle1,
            double topRadius2, double axisLength2, double axisAngle2,
            D3FaceCaps capsSettings, D3Trans transformation)
        {
            // The constructor checks nothing; Create validates ranges and TryParse passes values
            // straight through.
            this.bottomRadius = bottomRadius;
            this.topRadius1 = topRadius1;
            this.axisLength1 = axisLength1;
            this.axisAngle1 = axisAngle1;
            this.topRadius2 = topRadius2;
            this.axisLength2 = axisLength2;
            this.axisAngle2 = axisAngle2;
            this.capsSettings = capsSettings;
            // A null transformation becomes the identity.
            this.transformation = transformation != null ? transformation : D3Trans.Identity;
        }

        private readonly double bottomRadius;
        /// <summary>
        /// Radius of the section bottom end
        /// </summary>
        public double BottomRadius
        {
            get { return this.bottomRadius; }
        }

        private readonly double topRadius1;
        /// <summary>
        /// Radius of the section top end #1
        /// </summary>
        public double TopRadius1
        {
            get { return this.topRadius1; }
        }

        private readonly double axisLength1;
        /// <summary>
        /// Length of the axis sector #1 of Y-element
        /// </summary>
        public double AxisLength1
        {
            get { return this.axisLength1; }
        }

        private readonly double axisAngle1;
        /// <summary>
        /// Angle of the axis sector #1 of Y-element
        /// </summary>   
        public double AxisAngle1
        {
            get { return this.axisAngle1; }
        }

        private readonly double topRadius2;
        /// <summary>
        /// Radius of the section top end #2
        /// </summary>
        public double TopRadius2
        {
            get { return this.topRadius2; }
        }

        private readonly double axisLength2;
        /// <summary>
        /// Length of the axis #2 of Y-element
        /// </summary>
        public double AxisLength2
        {
            get { return this.axisLength2; }
        }

        private readonly double axisAngle2;
        /// <summary>
        /// Angle of the axis sector #2 of Y-element
        /// </summary>
        public double AxisAngle2
        {
            get { return this.axisAngle2; }
        }

        private readonly D3Trans transformation;
        /// <summary>
        /// Transformation that is applied with canonical Y-element to form result.
        /// </summary>
        public D3Trans Transformation
        {
            get { return this.transformation; }
        }

        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// Caps settings 
        /// </summary>
        public D3FaceCaps CapsSettings
        {
            get { return this.capsSettings; }
        }

        /// <summary>
        /// Central ellipse of the bottom of the canonical Y-element
        /// </summary>
        public D3Ellipse BottomEdge
        {
            get
            {
                // The bottom circle lies in the XY plane around the local origin.
                D3Ellipse ellipse = D3Ellipse.CreateCircleXY(D3Point.Null, bottomRadius);
                if (ellipse == null)
                {
                    return null;
                }
                return ellipse.Transform(transformation);
            }
        }

        /// <summary>
        /// Central ellipse of the top #1 area of the canonical Y-element.
        /// </summary>
        public D3Ellipse TopEdge1
        {
            get
            {
                // The semi-major axis is perpendicular to branch #1 inside the XZ plane; for an
                // angle of 30 degrees and radius 10 it is (8.66, 0, -5).
                D3Vector semiMajorAxis = new D3Vector(
                    topRadius1 * Math.Cos(axisAngle1), 0,
                    -topRadius1 * Math.Sin(axisAngle1));
                D3Vector semiMinorAxis = new D3Vector(0, topRadius1, 0);
                D3Ellipse ellipse = D3Ellipse.CreateEllipse(
                    AxisEndPointLocal1, semiMajorAxis, semiMinorAxis);
                if (ellipse == null)
                {
                    return null;
                }
                return ellipse.Transform(transformation);
            }
        }

        /// <summary>
        /// Central ellipse of the top #2 area of the canonical Y-element
        /// </summary>
        public D3Ellipse TopEdge2
        {
            get
            {
                // Branch #2 leans to negative X, so its Z component takes the opposite sign to
                // branch #1 to stay perpendicular to its own axis.
                D3Vector semiMajorAxis = new D3Vector(
                    topRadius2 * Math.Cos(axisAngle2), 0,
                    topRadius2 * Math.Sin(axisAngle2));
                D3Vector semiMinorAxis = new D3Vector(0, topRadius2, 0);
                D3Ellipse ellipse = D3Ellipse.CreateEllipse(
                    AxisEndPointLocal2, semiMajorAxis, semiMinorAxis);
                if (ellipse == null)
                {
                    return null;
                }
                return ellipse.Transform(transformation);
            }
        }

        /// <summary>
        /// Box of shape not enlarged for cap offsets. Computation is very simple
        /// approximation
        /// </summary>
        public D3Box Box
        {
            get
            {
                return CalculateBox();
            }
        }

        /// <summary>
        /// Coordinates of axis endpoint in XZ plane
        /// </summary>
        public D3Point AxisEndPointLocal1
        {
            get
            {
                // Angles are measured from the Z axis; branch #1 goes to positive X, for example
                // length 100 at 30 degrees ends at (50, 0, 86.6).
                return new D3Point(axisLength1 * Math.Sin(axisAngle1), 0,
                    axisLength1 * Math.Cos(axisAngle1));
            }
        }

        /// <summary>
        /// Coordinates of axis endpoint in XZ plane
        /// </summary>
        public D3Point AxisEndPointLocal2
        {
            get
            {
                // Branch #2 mirrors branch #1 across the YZ plane for a positive angle.
                return new D3Point(-axisLength2 * Math.Sin(axisAngle2), 0,
                    axisLength2 * Math.Cos(axisAngle2));
            }
        }

        /// <summary>
        /// Create D3RoundY instance
        /// </summary>
        /// <param name="bottomRadius">Radius of the section bottom end</param>
        /// <param name="topRadius1">Radius of the section top end #1</param>
        /// <param name="axisLength1">Length of the axis sector #1 of Y-element</param>
        /// <param name="axisAngle1">Angle of the axis sector #1 of Y-element</param>
        /// <param name="topRadius2">Radius of the section top end #2</param>
        /// <param name="axisLength2">Length of the axis #2 of Y-element</param>
        /// <param name="axisAngle2">Angle of the axis sector #2 of Y-element</param>
        /// <param name="caps">Caps settings</param>
        /// <param name="trans">Transformation that applied to Y-element</param>
        public static D3RoundY Create(double bottomRadius,
            double topRadius1, double axisLength1, double axisAngle1,
            double topRadius2, double axisLength2, double axisAngle2,
            D3FaceCaps caps, D3Trans trans)
        {
            if (bottomRadius < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("bottom radius must be greater than epsilon", nameof(bottomRadius));
            }
            if (topRadius1 < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("top radius1 must be greater than epsilon", nameof(topRadius1));
            }
            if (topRadius2 < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("top radius2 must be greater than epsilon", nameof(topRadius2));
            }
            if (axisLength1 < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("axis length1 must be greater than epsilon", nameof(axisLength1));
            }
            if (axisLength2 < Epsilon.ComponentEpsilon)
            {
                throw new ArgumentException("axis length2 must be greater than epsilon", nameof(axisLength2));
            }
            // Branch angles must lie between about one and 89 degrees in magnitude; the small
            // tolerances let exactly 1 and 89 degrees pass.
            if (Math.Abs(axisAngle1) <= MathTools.DegreeToRadian(0.99999))
            {
                throw new ArgumentException("axis angle1 must not be less than one degree", nameof(axisAngle1));
            }
            if (Math.Abs(axisAngle2) <= MathTools.DegreeToRadian(0.99999))
            {
                throw new ArgumentException("axis angle2 must not be less than one degree", nameof(axisAngle2));
            }
            if (Math.Abs(axisAngle1) >= MathTools.DegreeToRadian(89.00001))
            {
                throw new ArgumentException("axis angle1 must not be greater than 89 degree", nameof(axisAngle1));
            }
            if (Math.Abs(axisAngle2) >= MathTools.DegreeToRadian(89.00002))
            {
                throw new ArgumentException("axis angle2 must not be greater than 89 degree", nameof(axisAngle2));
            }
            return new D3RoundY(bottomRadius,
                topRadius1, axisLength1, axisAngle1,
                topRadius2, axisLength2, axisAngle2,
                caps, trans);
        }

        /// <summary>
        /// Try to parse D3RoundY instance from string
        /// </summary>
        /// <param name="value">Raw string</param>
        /// <returns>D3RoundY or null</returns>
        public static D3RoundY TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] str = ParseStringTools.ParseBlocks(value);
            if (str == null || str.Length < 9)
            {
                return null;
            }
            double bottomRadius;
            if (!ParseStringTools.TryParseDouble(str[0], out bottomRadius))
            {
                return null;
            }
            double topRadius1;
            if (!ParseStringTools.TryParseDouble(str[1], out topRadius1))
            {
                return null;
            }
            double axisLength1;
            if (!ParseStringTools.TryParseDouble(str[2], out axisLength1))
            {
                return null;
            }
            double axisAngle1;
            if (!ParseStringTools.TryParseDouble(str[3], out axisAngle1))
            {
                return null;
            }
            double topRadius2;
            if (!ParseStringTools.TryParseDouble(str[4], out topRadius2))
            {
                return null;
            }
            double axisLength2;
            if (!ParseStringTools.TryParseDouble(str[5], out axisLength2))
            {
                return null;
            }
            double axisAngle2;
            if (!ParseStringTools.TryParseDouble(str[6], out axisAngle2))
            {
                return null;
            }
            // In the text form the transformation comes before the caps code, which differs from
            // the constructor order; ToString must keep this order.
            D3Trans transformation = D3Trans.TryParse(str[7]);
            if (transformation == null)
            {
                return null;
            }
            int capsCode;
            if (!ParseStringTools.TryParseInteger(str[8], out capsCode))
            {
                return null;
            }
            return new D3RoundY(bottomRadius,
                topRadius1, axisLength1, axisAngle1,
                topRadius2, axisLength2, axisAngle2,
                (D3FaceCaps)capsCode,
                transformation);
        }

        /// <summary>
        /// Create string representation of this
        /// </summary>
        public override string ToString()
        {
            ParseStringTools tool = new ParseStringTools(10);
            tool.AppendBlock(ParseStringTools.DoubleToString(bottomRadius));
            tool.AppendBlock(ParseStringTools.DoubleToString(topRadius1));
            tool.AppendBlock(ParseStringTools.DoubleToString(axisLength1));
            tool.AppendBlock(ParseStringTools.DoubleToString(axisAngle1));
            tool.AppendBlock(ParseStringTools.DoubleToString(topRadius2));
            tool.AppendBlock(ParseStringTools.DoubleToString(axisLength2));
            tool.AppendBlock(ParseStringTools.DoubleToString(axisAngle2));
            tool.AppendBlock(transformation.ToString());
            tool.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            return tool.ToString();
        }

        /// <summary>
        /// Create transformed instance of D3RoundY
        /// </summary>
        /// <param name="trans">Transformation</param>
        public D3RoundY Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            // The stored sizes and angles stay canonical; only the transformation changes.
            D3Trans newTrans = transformation * trans;
            if (newTrans == null)
            {
                return null;
            }
            return new D3RoundY(bottomRadius,
                topRadius1, axisLength1, axisAngle1,
                topRadius2, axisLength2, axisAngle2,
                capsSettings,
                newTrans);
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

        private D3Box CalculateBox()
        {
            // The box starts from the default and grows by each edge that could be built, so it
            // only spans the three end circles and not the bulge between them.
            D3Box box = default(D3Box);
            D3Ellipse ellipse = BottomEdge;
            if (ellipse != null)
            {
                D3Box box2 = ellipse.Box;
                box = box.Expand(box2);
            }
            D3Ellipse ellipse2 = TopEdge1;
            if (ellipse2 != null)
            {
                D3Box box3 = ellipse2.Box;
                box = box.Expand(box3);
            }
            D3Ellipse ellipse3 = TopEdge2;
            if (ellipse3 != null)
            {
                D3Box box4 = ellipse3.Box;
                box = box.Expand(box4);
            }
            return box;
        }

        /// <summary>
        /// Whether the shell is open
        /// </summary>
        public bool HasOpenShell => true;

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3RoundY Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
