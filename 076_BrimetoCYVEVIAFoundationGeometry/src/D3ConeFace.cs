namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;


	/// <summary>
	/// Instances of this class represents a cone face in 3D space. It is realized as a immutable class.
	/// The face curve is a <see cref="D3Ellipse"/> and its coordinate system is the one of the bottom.
	/// </summary>
	public sealed partial class D3ConeFace : ID3Face, ID3BoxBounded, ID3Reproducible, ID3RayHitAble
	{
		private readonly D3Ellipse bottom;
		private readonly D3Vector axisVector;
		private readonly double bottomToTopRatio;
		private readonly bool isAsymmetric;


		/// <summary>
		/// Constructs a new immutable face instance.
		/// </summary>
		/// <param name="bottom">the bottom ellipse.</param>
		/// <param name="axisVector">the axis vector.</param>
		/// <param name="radiusRatio">top over bottom radius ratio.</param>
		private D3ConeFace(D3Ellipse bottom, in D3Vector axisVector, double radiusRatio)
		{
			this.bottom = bottom ?? throw new ArgumentNullException("bottom", "bottom must not be null");
			if (axisVector.IsNull)
			{
				throw new ArgumentException("axis vector must not be null", "axisVector");
			}
			this.axisVector = axisVector;
			// The sign of the ratio is discarded, so -0.5 and 0.5 build the same cone.
			double ratio = System.Math.Abs(radiusRatio);
			// If the top radius would be within tolerance of zero, the ratio is snapped to 0 and
			// the face is treated as a full cone. For example, a ratio of 1e-9 on a bottom radius
			// of 1 falls under the tolerance.
			if ((ratio == 0) || ((ratio * Math.Min(bottom.Axis1.Length, bottom.Axis2.Length)) <= Epsilon.SpaceEpsilon))
			{
				bottomToTopRatio = 0;
			}
			else
			{
				bottomToTopRatio = ratio;
			}
			// The asymmetry flag is computed once here. This is valid because the bottom and the
			// axis never change after construction.
			isAsymmetric = CheckAsymmetric(bottom, in axisVector);
		}


		/// <summary>
		/// Gets a flag indicating whether the face is asymmetric. <seealso cref="ID3Face.IsAsymmetric"/>.
		/// </summary>
		public bool IsAsymmetric
		{
			get { return isAsymmetric; }
		}

		/// <summary>
		/// Gets a flag indicating whether the face is a cone or a cone frustum.
		/// </summary>
		public bool IsFrustum
		{
			// A ratio of 0 means the top shrinks to an apex, and any positive ratio means a
			// truncated cone.
			get { return bottomToTopRatio > 0; }
		}

		/// <summary>
		/// Gets a flag indicating whether the bottom section is a circle. If <c>false</c> it is an ellipse.
		/// </summary>
		public bool IsCircular
		{
			get { return this.bottom.IsCircle; }
		}

		/// <summary>
		/// Gets a flag indicating whether the bottom section is an ellipse. If <c>false</c> it is a circle.
		/// </summary>
		public bool IsElliptical
		{
			get { return !this.bottom.IsCircle; }
		}

		/// <summary>
		/// Gets the axis vector.
		/// </summary>
		public D3Vector AxisVector
		{
			get { return this.axisVector; }
		}

		/// <summary>
		/// Gets the axis begin point. This is bottom point. If the cone face is asymmetric the apex in along the x direction with y = 0 and z = axisVector.Z.
		/// </summary>
		public D3Point AxisBeginPoint
		{
			get { return bottom.Center; }
		}

		/// <summary>
		/// Gets the ratio of the top radius over the bottom radius.
		/// </summary>
		public double BottomToTopRatio
		{
			get { return this.bottomToTopRatio; }
		}

		/// <summary>
		/// Gets the bottom section.
		/// </summary>
		public D3Ellipse Bottom
		{
			get { return this.bottom; }
		}

		/// <summary>
		///<seealso cref="ID3BoxBounded.Box"/>.
		/// </summary>
		public D3Box Box
		{
			// A full cone has no top section, so the box is grown by the apex point instead.
			get { return (this.Top == null) ? this.bottom.Box.Expand(this.AxisEndPoint) : this.bottom.Box.Expand(this.Top.Box); }
		}

		/// <summary>
		/// Gets the length along the axis vector for a full cone.
		/// </summary>
		public double? FullConeAxisLength
		{
			get
			{
				// A ratio of 1 gives parallel sides that never meet, so there is no apex and no
				// full length.
				if ((NumberExtensions.IsEpsilonEqual(this.bottomToTopRatio, 1.0)))
				{
					return null;
				}
				if ((NumberExtensions.IsEpsilonEqual(this.bottomToTopRatio, 0.0)))
				{
					return this.axisVector.Length;
				}
				// The sides meet where the radius reaches zero. For example, a ratio of 0.5 with
				// an axis length of 2 gives a full length of 2 / (1 - 0.5) = 4. A ratio above 1
				// gives a negative length, meaning the apex lies behind the bottom.
				return this.axisVector.Length / (1 - this.bottomToTopRatio);
			}
		}


		/// <summary>
		/// Creates a circular dull cone.
		/// </summary>
		/// <param name="radius">the circular section radius.</param>
		/// <param name="bottomPoint">the bottom center point.</param>
		/// <param name="axisVector">the cone axis vector.</param>
		/// <returns>the created dull cone or <c>null</c>.</returns>
		public static D3ConeFace CreateCircularFull(double radius, in D3Point bottomPoint, in D3Vector axisVector)
		{
			if (radius <= Epsilon.SpaceEpsilon)
			{
				return null;
			}
			if (axisVector.IsNull)
			{
				return null;
			}
			D3Ellipse bottom = D3Ellipse.CreateCircle(bottomPoint, axisVector, radius);
			return (bottom == null) ? null : new D3ConeFace(bottom, axisVector, 0.0);
		}


		/// <summary>
		/// Creates a circular cone section.
		/// </summary>
		/// <param name="bottomRadius">the bottom section radius.</param>
		/// <param name="topRadius">the top section radius.</param>
		/// <param name="bottomPoint">the bottom center point.</param>
		/// <param name="axisVector">the cone axis vector.</param>
		/// <returns>the created cone section or <c>null</c>.</returns>
		public static D3ConeFace CreateCircularFrustum(double bottomRadius, double topRadius, in D3Point bottomPoint, in D3Vector axisVector)
		{
			// Both radii must be positive, so this factory never yields a full cone.
			// CreateCircularFull covers that case.
			if ((bottomRadius <= Epsilon.SpaceEpsilon) || (topRadius <= Epsilon.SpaceEpsilon))
			{
				return null;
			}
			if (axisVector.IsNull)
			{
				return null;
			}
			D3Ellipse bottom = D3Ellipse.CreateCircle(bottomPoint, axisVector, bottomRadius);
			return (bottom == null) ? null : new D3ConeFace(bottom, axisVector, topRadius / bottomRadius);
		}


		/// <summary>
		/// Creates an asymmetric circular cone frustum oriented along the x axis.
		/// </summary>
		/// <param name="bottomRadius">the bottom section radius.</param>
		/// <param name="topRadius">the top section radius.</param>
		/// <param name="length">the cone length along the x axis.</param>
		/// <param name="topOffset">the top section offset along the z axis.</param>
		/// <returns>the created cone faceor <c>null</c>.</returns>
		public static D3ConeFace CreateAsymmetricCircularAlongX(double bottomRadius, double topRadius, double length, double topOffset)
		{
			// Only the length is checked against zero, because a negative length is a valid axis
			// direction.
			if ((bottomRadius <= Epsilon.SpaceEpsilon) || (NumberExtensions.IsEpsilonEqual(length, 0)))
			{
				return null;
			}
			// A top radius of zero is allowed here and gives a full cone through the constructor's
			// snapping rule.
			if (topRadius < 0)
			{
				return null;
			}
			// The bottom circle lies in the YZ plane at the origin, with its normal along X. Only
			// the axis gets the z offset, which tilts the apex relative to the bottom normal.
			D3Ellipse bottom = D3Ellipse.CreateCircle(D3Point.Null, D3Vector.XAxis, bottomRadius);
			if (bottom == null)
			{
				return null;
			}
			D3Vector axisVector = new D3Vector(length, 0, topOffset);
			return new D3ConeFace(bottom, axisVector, topRadius / bottomRadius);
		}


		/// <summary>
		/// Creates a cone section that is not necessarily circular and not necessarily perpendicular to its axis.
		/// </summary>
		/// <param name="bottom">the bottom ellipse (that can be a circle).</param>
		/// <param name="axisVector">the axis vector.</param>
		/// <returns>the created cone section or <c>null</c>.</returns>
		public static D3ConeFace CreateConeFull(D3Ellipse bottom, in D3Vector axisVector)
		{
			if (bottom == null)
			{
				return null;
			}
			if ((bottom.Axis1.IsNull) || (bottom.Axis2.IsNull) || (axisVector.IsNull))
			{
				return null;
			}
			// Axis vector must not be orthogonal to the section normal
			return (bottom.Normal.IsOrthogonalTo(axisVector)) ? null : new D3ConeFace(bottom, axisVector, 0.0);
		}


		/// <summary>
		/// Creates a cone section that is not necessarily circular and not necessarily perpendicular to its axis.
		/// </summary>
		/// <param name="bottom">the bottom ellipse (that can be a circle).</param>
		/// <param name="axisVector">the axis vector.</param>
		/// <param name="bottomToTopRatio">the ratio of the top radius over the bottom radius.</param>
		/// <returns>the created cone section or <c>null</c>.</returns>
		public static D3ConeFace CreateConeFrustum(D3Ellipse bottom, in D3Vector axisVector, double bottomToTopRatio)
		{
			if (bottom == null)
			{
				return null;
			}
			if ((bottom.Axis1.IsNull) || (bottom.Axis2.IsNull) || (axisVector.IsNull))
			{
				return null;
			}
			// Axis vector must not be orthogonal to the section normal
			return (bottom.Normal.IsOrthogonalTo(axisVector)) ? null : new D3ConeFace(bottom, axisVector, bottomToTopRatio);
		}


		/// <summary>
		/// Tries to construct a geometry cone face by parsing the string value.
		/// </summary>
		/// <param name="value">the value to parse.</param>
		/// <returns>the parsed cone face or <c>null</c>.</returns>
		public static D3ConeFace TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			string[] blocks = ParseStringTools.ParseBlocks(value);
			if ((blocks == null) || (blocks.Length < 3))
			{
				return null;
			}
			D3Ellipse bottom = D3Ellipse.TryParse(blocks[0]);
			// The format is ellipse, axis vector, ratio, matching ToString. The ratio goes through
			// the constructor again, so it is made non-negative and snapped once more.
			if ((bottom != null) && (D3Vector.TryParse(blocks[1], out D3Vector axisVector)) && ParseStringTools.TryParseDouble(blocks[2], out double ratio))
			{
				return axisVector.IsNull ? null : new D3ConeFace(bottom, axisVector, ratio);
			}
			return null;
		}


		/// <summary>
		/// Gets a textual representation of the instance that can be parsed with <see cref="TryParse(string)"/>.
		/// </summary>
		/// <returns>a textual representation of the cone face.</returns>
		public override string ToString()
		{
			ParseStringTools st = new ParseStringTools(4);
			st.AppendBlock(this.bottom.ToString());
			st.AppendBlock(this.AxisVector.ToString());
			st.AppendBlock(ParseStringTools.DoubleToString(this.bottomToTopRatio));
			return st.ToString();
		}


		/// <summary>
		/// Used to transform an <see cref="ID3Reproducible"/> instance to another instance of the same type.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the result of the transformation.</returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return this.Transform(trans);
		}


		/// <summary>
		/// Transforms the instance.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the transformed face.</returns>
		public D3ConeFace Transform(D3Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException("trans", "trans must not be null");
			}
			D3Ellipse bottomSection = this.bottom.Transform(trans);
			if (bottomSection != null)
			{
				// The axis is transformed as a vector without renormalizing, because its length is
				// the cone height.
				D3Vector axis = trans.Transform(this.AxisVector);
				if (!axis.IsNull)
				{
					return new D3ConeFace(bottomSection, axis, this.bottomToTopRatio);
				}
			}
			return null;
		}


		/// <summary>
		/// Used to move an <see cref="ID3Reproducible"/> instance to another instance of the same type.
		/// </summary>
		/// <param name="vector">the moving vector.</param>
		/// <returns>the result of the transformation.</returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		/// <summary>
		/// Creates a moved copy of the instance.
		/// </summary>
		/// <param name="vector">the moving vector.</param>
		/// <returns>the moved copy ofa the cone face.</returns>
		public D3ConeFace Move(in D3Vector vector)
		{
			// Moving only translates the bottom. The axis and the ratio do not depend on position.
			D3Ellipse bottom = this.bottom.Move(vector);
			return new D3ConeFace(bottom, this.AxisVector, this.bottomToTopRatio);
		}


		/// <summary>
		/// Gets a transformation allowing to set Cone (or asymmetric Cone) in the local coordinates.
		/// </summary>
		/// <param name="apexToOrigin">Whether to move apex of the Cone to the origin. If false, origin will remain in the center of the bottom base.</param>
		/// <returns>Transformation.</returns>
		public D3Trans GetToLocalCoordinatesTransformation(bool apexToOrigin)
		{
			double? fullLength = this.FullConeAxisLength;
			D3Point axisBeginPoint = this.AxisBeginPoint;
			D3Vector axis1 = this.bottom.Axis1;
			D3Vector axis2 = this.bottom.Axis2;
			// In case of Frustum we need to compute a vector to set axis as object's local z axis and scale correctly
			D3Vector axisVectorScaled = fullLength.HasValue ? this.axisVector.LengthenedTo(fullLength.Value) : this.axisVector;

			// The target origin (0,0,-1) shifts everything by one unit, so the apex maps to the
			// origin and the bottom to z = -1.
			D3Point localOrigin = apexToOrigin ? new D3Point(0, 0, -1) : new D3Point(0, 0, 0);

			return D3Trans.CreateTransformation(
				axisBeginPoint, axis1, axis2, axisVectorScaled,
				localOrigin, D3Vector.XAxis, D3Vector.YAxis, D3Vector.ZAxis);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
			=> this.CreateMoved(in vector);

		System.Tuple<D3Point, D3Vector> ID3RayHitAble.RayHit(in D3Point rayPoint, in D3Vector rayDirection)
			=> RayHit(in rayPoint, in rayDirection);

		/// <summary>
		/// End point of the axis: the apex of a full cone or the center of the top section.
		/// </summary>
		public D3Point AxisEndPoint
		{
			get { return this.bottom.Center + this.axisVector; }
		}

		/// <summary>
		/// The top section: the bottom scaled by the ratio at the axis end; null for a full cone.
		/// </summary>
		public D3Ellipse Top
		{
			get
			{
				return this.bottomToTopRatio > 0
					? D3Ellipse.CreateEllipse(this.AxisEndPoint, this.bottom.Axis1 * this.bottomToTopRatio, this.bottom.Axis2 * this.bottomToTopRatio)
					: null;
			}
		}

		/// <summary>
		/// The lateral area, summed over narrow quadrilateral strips between bottom and top.
		/// </summary>
		public double Area
		{
			get
			{
				const int strips = 720;
				double area = 0.0;
				for (int i = 0; i < strips; i++)
				{
					double t0 = MathTools.TwoPi * i / strips;
					double t1 = MathTools.TwoPi * (i + 1) / strips;
					D3Point b0 = this.bottom.PointFromParameter(t0);
					D3Point b1 = this.bottom.PointFromParameter(t1);
					D3Point u0 = GetTopPoint(b0);
					D3Point u1 = GetTopPoint(b1);
					area += 0.5 * (b1 - b0).CrossProduct(u0 - b0).Length + 0.5 * (u1 - u0).CrossProduct(b1 - u0).Length;
				}
				return area;
			}
		}

		/// <summary>
		/// The point of the top (or the apex) on the generatrix through the bottom point.
		/// </summary>
		private D3Point GetTopPoint(in D3Point bottomPoint)
		{
			return this.AxisEndPoint + (bottomPoint - this.bottom.Center) * this.bottomToTopRatio;
		}

		/// <summary>
		/// A cone is asymmetric (oblique) if its axis is not parallel to the normal of its bottom.
		/// </summary>
		private static bool CheckAsymmetric(D3Ellipse bottom, in D3Vector axisVector)
		{
			return !axisVector.IsParallelTo(bottom.Normal);
		}

		/// <summary>
		/// First hit of the ray with the lateral face and the outward normal there; null if it misses.
		/// </summary>
		public System.Tuple<D3Point, D3Vector> RayHit(in D3Point rayPoint, in D3Vector rayDirection)
		{
			D3Straight ray = D3Straight.CreateStraight(rayPoint, rayDirection);
			if (ray == null)
			{
				return null;
			}
			var hits = Intersections3D.Intersection(ray, this);
			if (hits == null)
			{
				return null;
			}
			D3Point? best = null;
			double bestT = double.MaxValue;
			foreach (var hit in hits)
			{
				double t = (hit - rayPoint).DotProduct(rayDirection);
				if (t >= -Epsilon.SpaceEpsilon && t < bestT)
				{
					bestT = t;
					best = hit;
				}
			}
			if (!best.HasValue)
			{
				return null;
			}
			// In local coordinates the face lies on x² + y² = z² (apex at the origin), or on
			// x² + y² = 1 without an apex; the gradient there is the normal, carried back to world
			// coordinates by the transpose of the world-to-local matrix.
			D3Trans toLocal = GetToLocalCoordinatesTransformation(true);
			D3Point local = toLocal.Transform(best.Value);
			D3Vector localNormal = FullConeAxisLength.HasValue ? new D3Vector(local.X, local.Y, -local.Z) : new D3Vector(local.X, local.Y, 0.0);
			D3Vector normal = new D3Vector(toLocal.VectorX.DotProduct(localNormal), toLocal.VectorY.DotProduct(localNormal), toLocal.VectorZ.DotProduct(localNormal));
			return System.Tuple.Create(best.Value, normal.Normalized);
		}
	}
}
