using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A halfround Y consists of two cylindrical arms und a truncated cone that are connected in an angle along the y axis.
    /// </summary>
    /// <List type = "bullet">
    /// <item> <img src = "images/halfroundy.jpg" alt="halfround y" /> </item>
    /// <item> <img src = "images/halfroundy.jpg" alt="halfround y" /> </item>
    /// </List>
    [Serializable]
    public sealed partial class D3HalfRoundY : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        #region construction and initialization

        /// <summary>
        /// Creates a halfround y object from radii, angles and heights.
        /// </summary>
        /// <param name="bottomRadius">The radius of the first inner cylinder and the radius in the bottom plane of the cone frustum.</param>
        /// <param name="topRadius">The radius of the second inner cylinder and the radius in the top plane of the cone frustum.</param>
        /// <param name="crotchHeight">The height of the cone frustum along the y axis.</param>
        /// <param name="axisLength">The length of the arms.</param>
        /// <param name="axisAngle">The axis angle of the arms in relation to xy axis.</param>
        /// <param name="topPlaneAngle">The plane angle of the top plane of the cone frustum in relation to the xy axis.</param>
        /// <param name="capsSettings">The caps settings.</param>
        /// <param name="trans">The transformation.</param>
        /// <remakrs>
        /// Conditions of this constructor:
        /// - <paramref name="bottomRadius"/> must be greater than epsilon.
        /// - <paramref name="topRadius" /> most be greater than epsilon.
        /// - <paramref name="crotchHeight" /> must be greater than epsilon.
        /// - <paramref name="axisLength" /> must be greater than epsilon.
        /// - <paramref name="axisAngle" /> must be in range between 1 und 89 degree.
        /// - <paramref name="topPlaneAngle"/> must be in range btween -89 und 89 degree.
        /// </remakrs>
        private D3HalfRoundY(Double bottomRadius, Double topRadius,
            Double crotchHeight, Double axisLength, Double axisAngle,
            Double topPlaneAngle, D3FaceCaps capsSettings, D3Trans trans)
        {
            // The rules here repeat those in Create because TryParse calls this constructor
            // directly, and bad parsed values must throw rather than give a bad shape.
            if (bottomRadius < Epsilon.ComponentEpsilon)
                throw new ArgumentException("bottom radius must be greater than epsilon", "bottomRadius");
            if (topRadius < Epsilon.ComponentEpsilon)
                throw new ArgumentException("top radius must be greater than epsilon", "topRadius");
            if (crotchHeight < Epsilon.ComponentEpsilon)
                throw new ArgumentException("crotch height must be greater than epsilon", "crotchHeight");
            if (axisLength < Epsilon.ComponentEpsilon)
                throw new ArgumentException("axis length must be greater than epsilon", "axisLength");
            // The angles are in radians; the limits are 1 and 89 degrees converted to radians, so
            // 45 degrees must be passed as about 0.785.
            if ((axisAngle < MathTools.DegreeToRadian(1)) || (axisAngle > MathTools.DegreeToRadian(89)))
                throw new ArgumentException("axias angle must be in range between 1 und 89 degree", "axisAngle");
            if (System.Math.Abs(topPlaneAngle) > MathTools.DegreeToRadian(89))
                throw new ArgumentException("top plane angle must be in range between -89 und 89 degree", "topPlaneAngle");


            this.bottomRadius = bottomRadius;
            this.topRadius = topRadius;
            this.crotchHeight = crotchHeight;
            this.axisLength = axisLength;
            this.axisAngle = axisAngle;
            this.topPlaneAngle = topPlaneAngle;
            this.capsSettings = capsSettings;
            // A null transformation is stored as the identity, so this.transformation is never
            // null.
            this.transformation = trans ?? D3Trans.Identity;
        }

        #endregion

        #region Public Instance Properties

        /// <summary>
        /// The radius from the arms and the bottom plane.
        /// </summary>
        public Double BottomRadius
        {
            get { return this.bottomRadius; }
        }

        /// <summary>
        /// The radius of the top plane.
        /// </summary>
        public Double TopRadius
        {
            get { return this.topRadius; }
        }

        /// <summary>
        /// The height along the y axis from the arm bottom until the top plane.
        /// </summary>
        public Double CrotchHeight
        {
            get { return this.crotchHeight; }
        }

        /// <summary>
        /// The length of the arms.
        /// </summary>
        public Double AxisLength
        {
            get { return this.axisLength; }
        }

        /// <summary>
        /// The axis angle from the arms in relation to the xy axis. It must be in rang between 1 und 89 degree.
        /// </summary>
        public Double AxisAngle
        {
            get { return this.axisAngle; }
        }

        /// <summary>
        /// The plane angle from the top plane in relation to the xy axis. It must be in rang between -89 und 89 degree.
        /// </summary>
        public Double TopPlaneAngle
        {
            get { return this.topPlaneAngle; }
        }

        /// <summary>
        /// Returns the transformation.
        /// </summary>
        public D3Trans Transformation
        {
            get { return this.transformation; }
        }

        /// <summary>
        /// Returns the caps settings.
        /// </summary>
        public D3FaceCaps CapsSettings
        {
            get { return this.capsSettings; }
        }

        #endregion

        #region Private Instance Properties

        /// <summary>
        /// The arm end in local space lies in the xz plane. For example, a length of 10 at 30
        /// degrees gives the point (8.66, 0, 5).
        /// </summary>
        private D3Point AxisEndPointLocal
        {
            get { return new D3Point(this.axisLength * System.Math.Cos(this.axisAngle), 0, this.axisLength * System.Math.Sin(this.axisAngle)); }
        }

        #endregion

        #region ID3Tube Members

        /// <summary>
        /// Returns the start point of the axis.
        /// </summary>
        public D3Point AxisBeginPoint
        {
            // The local axis starts at the origin, so the transformed origin is the begin point.
            get { return this.transformation.Transform(D3Point.Null); }
        }

        /// <summary>
        /// Returns the end point of the axis.
        /// </summary>
        public D3Point AxisEndPoint
        {
            get
            {
                D3Point localEndPoint = AxisEndPointLocal;
                return this.transformation.Transform(localEndPoint);
            }
        }


        /// <summary>
        /// Returns the vector from the start point of the axis to its end point.
        /// This vector is the same for both arms.
        /// </summary>
        public D3Vector AxisVector
        {
            get
            {
                // This is the same local vector as AxisEndPointLocal because the local axis starts
                // at the origin.
                D3Vector localAxisVector = new D3Vector(this.axisLength * System.Math.Cos(this.axisAngle), 0, this.axisLength * System.Math.Sin(this.axisAngle));
                return this.transformation.Transform(localAxisVector);
            }
        }

        /// <summary>
        /// Returns the arc of the bottom of the arms.
        /// </summary>
        /// <remarks>
        /// Warning: <paramref name="bottomEdge"/> object o gets inconsistent when you transform the <paramref name="D3HalfRoundY"/> object.
        /// You must recalculate <paramref name="bottomEdge"/> object by using this property.
        /// </remarks>
        public D3Arc BottomEdge
        {
            get
            {
                // The bottom edge is a half circle from -90 to +90 degrees, which gives the
                // half-round outline.
                D3Arc bottomEdge = D3Arc.CreateCircleArc(this.bottomRadius, -(System.Math.PI / 2), +(System.Math.PI / 2));

                if (bottomEdge == null)
                    return null;

                return bottomEdge.Transform(this.transformation);
            }
        }

        /// <summary>
        /// Returns the ellipse of the top plane of the cone frustum.
        /// </summary>
        /// <remarks>
        /// Warning: <paramref name="topEdge"/> object gets inconsistent when you transform the <paramref name="D3HalfRoundY"/> object.
        /// You must recalculate <paramref name="topEdge"/> object by using this property.
        /// </remarks>
        public D3Ellipse TopEdge
        {
            get
            {
                // The top plane is tilted by the arm angle plus topPlaneAngle, less 90 degrees.
                // For example, an arm at 60 degrees with a top plane angle of 0 gives -30 degrees.
                Double angle = this.axisAngle + this.topPlaneAngle - (System.Math.PI / 2);

                D3Vector vector1 = new D3Vector(this.topRadius * System.Math.Cos(angle), 0, this.topRadius * System.Math.Sin(angle));
                // The second radius always points along local y with the top radius, so the top is
                // a circle that may be tilted.
                D3Vector vector2 = new D3Vector(0, this.topRadius, 0);

				D3Ellipse topEdge = D3Ellipse.CreateEllipse (AxisEndPointLocal, vector1, vector2);

                if (topEdge == null)
                    return null;

                return topEdge.Transform (this.transformation);
            }
        }

        #endregion

        #region implementation of property ID3BoxBounded.Box

        /// <summary>
        /// An infinite small range axis aligned bounding box of the body.
        /// </summary>
        /// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3BoxBounded.Box"/>
        public D3Box Box
        {
            get { return CalculateBox(); }
        }

        #endregion

        #region static creation methods

        /// <summary>
        /// Creates a halfround y object from radii, angles and heights.
        /// </summary>
        /// <param name="bottomRadius">The radius of the first inner cylinder and the radius in the bottom plane of the cone frustum.</param>
        /// <param name="topRadius">The radius of the second inner cylinder and the radius in the top plane of the cone frustum.</param>
        /// <param name="crotchHeight">The height of the cone frustum along the y axis.</param>
        /// <param name="axisLength">The length of the arms.</param>
        /// <param name="axisAngle">The axis angle of the arms in relation to xy axis.</param>
        /// <param name="topPlaneAngle">The plane angle of the top plane of the cone frustum in relation to the xy axis.</param>
        /// <param name="capsSettings">The caps settings.</param>
        /// <param name="trans">The transformation.</param>
        /// <remakrs>
        /// Conditions of this constructor:
        /// - <paramref name="bottomRadius"/> must be greater than epsilon.
        /// - <paramref name="topRadius" /> most be greater than epsilon.
        /// - <paramref name="crotchHeight" /> must be greater than epsilon.
        /// - <paramref name="axisLength" /> must be greater than epsilon.
        /// - <paramref name="axisAngle" /> must be in range between 1 und 89 degree.
        /// - <paramref name="topPlaneAngle"/> must be in range btween -89 und 89 degree.
        /// </remakrs>
        public static D3HalfRoundY Create (Double bottomRadius, Double topRadius,
			Double crotchHeight, Double axisLength, Double axisAngle,
			Double topPlaneAngle, D3FaceCaps capsSettings, D3Trans trans)
        {
			if (bottomRadius < Epsilon.ComponentEpsilon)
				throw new ArgumentException("bottom radius must be greater than epsilon", "bottomRadius");
			if (topRadius < Epsilon.ComponentEpsilon)
				throw new ArgumentException("top radius must be greater than epsilon", "topRadius");
			if (crotchHeight < Epsilon.ComponentEpsilon)
				throw new ArgumentException("crotch height must be greater than epsilon", "crotchHeight");
			if (axisLength < Epsilon.ComponentEpsilon)
				throw new ArgumentException("axis length must be greater than epsilon", "axisLength");
			if ((axisAngle < MathTools.DegreeToRadian(1)) || (axisAngle > MathTools.DegreeToRadian(89)))
				throw new ArgumentException("axias angle must be in range between 1 und 89 degree", "axisAngle");
			if (System.Math.Abs(topPlaneAngle) > MathTools.DegreeToRadian(89))
				throw new ArgumentException("top plane angle must be in range between -89 und 89 degree", "topPlaneAngle");

			// The checks above throw on out-of-range input; this extra check returns null for
			// combinations that fit the ranges but still cannot form a valid shape.
			if (!AreValidCreationParameters(bottomRadius, topRadius,
				crotchHeight, axisLength, axisAngle, topPlaneAngle))
				return null;

			return new D3HalfRoundY(bottomRadius, topRadius, crotchHeight, axisLength, axisAngle, topPlaneAngle, capsSettings, trans);
		}

        #endregion

        #region static and instance parsing methods

        /// <summary>
        /// Parsing a string into a <see cref="D3HalfRoundY"/> object.
        /// </summary>
        /// <param name="value"> The string to be parsed.</param>
        /// <returns>The methiod returns a <see cref="D3HalfRoundY"/> object.</returns>
        public static D3HalfRoundY TryParse(String value)
        {
            if (value == null)
                throw new ArgumentNullException("value", "value must not be null");

            String[] arr = ParseStringTools.ParseBlocks(value);
            // Eight blocks are needed, in the order ToString writes them. The angles are stored in
            // radians.
            if ((arr == null) || (arr.Length < 8))
                return null;

            Double bottomRadius;
            if (!ParseStringTools.TryParseDouble(arr[0], out bottomRadius))
                return null;

            Double topRadius;
            if (!ParseStringTools.TryParseDouble(arr[1], out topRadius))
                return null;

            Double crotchLength;
            if (!ParseStringTools.TryParseDouble(arr[2], out crotchLength))
                return null;

            Double axisLength;
            if (!ParseStringTools.TryParseDouble(arr[3], out axisLength))
                return null;

            Double axisAngle;
            if (!ParseStringTools.TryParseDouble(arr[4], out axisAngle))
                return null;

            Double topPlaneAngle;
            if (!ParseStringTools.TryParseDouble(arr[5], out topPlaneAngle))
                return null;

            Int32 capsSettings;
            if (!ParseStringTools.TryParseInteger(arr[6], out capsSettings))
                return null;

            D3Trans trans = D3Trans.TryParse(arr[7]);
            if (trans == null)
                return null;

            // This goes straight to the constructor and skips AreValidCreationParameters, so
            // parsed text can give a shape that Create would reject; values out of range still
            // throw here.
            return new D3HalfRoundY(bottomRadius, topRadius, crotchLength, axisLength, axisAngle,
                topPlaneAngle, (D3FaceCaps)capsSettings, trans);
        }

        /// <summary>
        /// Creating a string from this <see cref="D3HalfRoundY"/>.
        /// </summary>
        public override String ToString()
        {
            ParseStringTools pst = new ParseStringTools(8);
            pst.AppendBlock(ParseStringTools.DoubleToString(this.bottomRadius));
            pst.AppendBlock(ParseStringTools.DoubleToString(this.topRadius));
            pst.AppendBlock(ParseStringTools.DoubleToString(this.crotchHeight));
            pst.AppendBlock(ParseStringTools.DoubleToString(this.axisLength));
            pst.AppendBlock(ParseStringTools.DoubleToString(this.axisAngle));
            pst.AppendBlock(ParseStringTools.DoubleToString(this.topPlaneAngle));
            pst.AppendBlock(ParseStringTools.IntToString((Int32)this.capsSettings));
            pst.AppendBlock(this.transformation.ToString());
            return pst.ToString();
        }

        #endregion

        #region implementation of method ID3Body.Transform

        /// <summary>
        /// Transforming this <see cref="D3HalfRoundY"/>.
        /// </summary>
        /// <param name="trans">The transformation matrix.</param>
        /// <returns>Returns a new <see cref="D3HalfRoundY"/> object.</returns>
        /// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Body.Transform"/>
        public D3HalfRoundY Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException("trans", "trans must not be null");

            // The product is computed again for the test and then once more below. A null product,
            // or an arm vector that the combined transform collapses to zero, makes the result
            // null.
            if (((this.transformation * trans) == null) || (this.transformation * trans).Transform(this.AxisVector).IsNull)
                return null;

            // This multiplication order applies the stored transformation first and the new one
            // after; swapping the order would change the result.
            D3Trans newTrans = this.transformation * trans;

            return new D3HalfRoundY(this.bottomRadius, this.topRadius, this.crotchHeight, this.axisLength, this.axisAngle, this.topPlaneAngle, this.capsSettings, newTrans);
        }

        #endregion

        #region explicit ID3Reproducible Members

        /// <summary>
        /// Creating a transformed <see cref="D3HalfRoundY"/> object.
        /// </summary>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return this.Transform(trans);
        }

        /// <summary>
        /// Creating a moved <see cref="D3HalfRoundY"/> object.
        /// </summary>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return this.Move(vector);
        }
        #endregion

        #region private functionality

        private D3Box CalculateBox()
        {
            D3Box box = new D3Box();
			// An edge that cannot be built is skipped, so the box may miss that part without any
			// error.
			D3Arc bottomEdge = BottomEdge;
			if (bottomEdge != null)
                box = box.Expand(bottomEdge.Box);
            
			D3Ellipse topEdge = TopEdge;
			if (topEdge != null)
                box = box.Expand(topEdge.Box);

            D3Box crotchBox = CalculateCrotchBox();
            box = box.Expand(crotchBox);

            return box;
        }

        private D3Box CalculateCrotchBox()
        {
            Double radius = this.bottomRadius;
            // tan(pi/8) is the half side of an octagon around a circle, so these points form half
            // an octagon around the crotch profile in the local yz plane. For example, a radius of
            // 1 gives about 0.414.
            Double tangens = radius * System.Math.Tan((System.Math.PI / 8));

            D3Point[] cornerPoints = new D3Point[6];
            cornerPoints[0] = this.transformation.Transform(new D3Point(0, -radius, 0));
            cornerPoints[1] = this.transformation.Transform(new D3Point(0, -radius, tangens));
            cornerPoints[2] = this.transformation.Transform(new D3Point(0, -tangens, radius));
            cornerPoints[3] = this.transformation.Transform(new D3Point(0, tangens, radius));
            cornerPoints[4] = this.transformation.Transform(new D3Point(0, radius, tangens));
            cornerPoints[5] = this.transformation.Transform(new D3Point(0, radius, 0));

            D3Box box = D3Box.CreateBox(cornerPoints);
            return box;
        }
        
        #endregion

        #region implemetation of ID3Sweep.HasOpenShell

        /// <summary>
        /// Tells whether the shell of the solid is open.
        /// </summary>
        /// <seealso cref="ID3Sweep.HasOpenShell"/>
        public Boolean HasOpenShell
        {
            // This always reports an open shell, even when capsSettings holds caps.
            get { return true; }
        }

        #endregion

        #region explicit method Move
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }
        #endregion

        #region private instance fields

        private readonly Double bottomRadius;
        private readonly Double topRadius;
        private readonly Double crotchHeight;
        private readonly Double axisLength;
        private readonly Double axisAngle;
        private readonly Double topPlaneAngle;
        private readonly D3Trans transformation;   // Transformation
        private readonly D3FaceCaps capsSettings;	// caps

        #endregion

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3HalfRoundY Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Parameters in range can still give a broken shape: the tilted top plane of the frustum must
        /// stay above its bottom plane across the whole top radius, and the arms must be longer than
        /// their radius.
        /// </summary>
        private static bool AreValidCreationParameters(Double bottomRadius, Double topRadius,
            Double crotchHeight, Double axisLength, Double axisAngle, Double topPlaneAngle)
        {
            Double tilt = axisAngle + topPlaneAngle - (System.Math.PI / 2);
            if (crotchHeight - topRadius * System.Math.Abs(System.Math.Tan(tilt)) <= Epsilon.ComponentEpsilon)
                return false;
            return axisLength > topRadius + Epsilon.ComponentEpsilon;
        }
    }
}
