namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;


	/// <summary>
	/// Instances of this class represents a cylinder face in 3D space. It is realized as a immutable class.
	/// The face curve is a <see cref="D3Ellipse"/> and its coordinate system is the one of the bottom.
	/// </summary>
	public sealed partial class D3CylinderFace : ID3Face, ID3BoxBounded, ID3Reproducible, ID3RayHitAble
	{
		private readonly D3Ellipse bottom;
		private readonly D3Vector axisVector;


		/// <summary>
		/// Constructs a new immutable face instance.
		/// </summary>
		/// <param name="bottom">the bottom section.</param>
		/// <param name="axisVector">the axis vector.</param>
		private D3CylinderFace(D3Ellipse bottom, in D3Vector axisVector)
		{
			// The bottom and the axis are fixed at construction, and every derived value such as
			// Top and Box is recomputed from them on each access.
			this.bottom = bottom ?? throw new ArgumentNullException("bottom", "bottom must not be null");
			if (axisVector.IsNull)
			{
				throw new ArgumentException("axis vector must not be null", "axisVector");
			}
			this.axisVector = axisVector;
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
		/// Gets the 1st radius of the bottom and top ellipse.
		/// </summary>
		public double Radius1
		{
			get { return bottom.Axis1.Length; }
		}

		/// <summary>
		/// Gets the 2nd radius of the bottom and top ellipse.
		/// </summary>
		public double Radius2
		{
			get { return bottom.Axis2.Length; }
		}

		/// <summary>
		/// Gets the axis vector.
		/// </summary>
		public D3Vector AxisVector
		{
			get { return this.axisVector; }
		}

		/// <summary>
		/// Gets the axis begin point.
		/// </summary>
		public D3Point AxisBeginPoint
		{
			get { return bottom.Center; }
		}

		/// <summary>
		/// Gets the bottom section curve.
		/// </summary>
		public D3Ellipse Bottom
		{
			get { return this.bottom; }
		}

		/// <summary>
		/// Gets a top section curve.
		/// </summary>
		public D3Ellipse Top
		{
			// The top is a new ellipse built on every call, equal to the bottom moved by the full
			// axis vector.
			get { return this.bottom.Move(this.AxisVector); }
		}

		/// <summary>
		///<seealso cref="ID3BoxBounded.Box"/>.
		/// </summary>
		public D3Box Box
		{
			// Both end sections bound the lateral surface, so the union of their boxes encloses
			// the whole face.
			get { return this.bottom.Box.Expand(this.Top.Box); }
		}

		/// <summary>
		/// Returns a transformation allowing to put the current <see cref="D3CylinderFace"/> into a local coordinate system where the axis of the cylider
		/// corresponds with Z axis and with accordance in the Z axis direction (AxisBeginPoint ->(0, 0, 0), AxisEndPoint -> (0, 0, AxisLength))
		/// </summary>
		public D3Trans ToLocalCoordinatesTransformation
		{
			get
			{
				D3Point axisBeginPoint = this.AxisBeginPoint;
				D3Vector xAxis = this.bottom.Axis1;
				D3Vector yAxis = this.bottom.Axis2;
				// The axes are used unnormalized, so local unit lengths equal the radii and the
				// height. The top center therefore maps to (0,0,1), not to (0,0,AxisLength).
				D3Vector zAxis = this.axisVector;

				return D3Trans.CreateTransformation(
					axisBeginPoint, xAxis, yAxis, zAxis,
					D3Point.Null, D3Vector.XAxis, D3Vector.YAxis, D3Vector.ZAxis);
			}
		}


		/// <summary>
		/// Creates a circular cylinder face.
		/// </summary>
		/// <param name="radius">the circular section radius.</param>
		/// <param name="bottomPoint">the bottom point.</param>
		/// <param name="axisVector">the axis vector.</param>
		/// <returns>the crated cylinder face or <c>null</c>.</returns>
		public static D3CylinderFace CreateCircular(double radius, in D3Point bottomPoint, in D3Vector axisVector)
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
			return (bottom == null) ? null : new D3CylinderFace(bottom, axisVector);
		}


		/// <summary>
		/// Creates a circular cylinder face.
		/// </summary>
		/// <param name="bottom">the bottom ellipse (that can be a circle).</param>
		/// <param name="axisVector">the axis vector.</param>
		/// <returns>the crated cylinder face or <c>null</c>.</returns>
		public static D3CylinderFace CreateCylinder(D3Ellipse bottom, in D3Vector axisVector)
		{
			if (bottom == null)
			{
				return null;
			}
			// Zero ellipse axes or a zero axis vector give null here instead of an exception from
			// the constructor.
			if ((bottom.Axis1.IsNull) || (bottom.Axis2.IsNull) || (axisVector.IsNull))
			{
				return null;
			}
			// Axis vector must not be orthogonal to the section normal
			return (bottom.Normal.IsOrthogonalTo(axisVector)) ? null : new D3CylinderFace(bottom, axisVector);
		}


		/// <summary>
		/// Tries to construct a geometry cylinder face by parsing the string value.
		/// </summary>
		/// <param name="value">the value to parse.</param>
		/// <returns>the parsed cylinder face or <c>null</c>.</returns>
		public static D3CylinderFace TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			string[] blocks = ParseStringTools.ParseBlocks(value);
			// The format is ellipse then axis vector, and any extra blocks are ignored.
			if ((blocks == null) || (blocks.Length < 2))
			{
				return null;
			}
			D3Ellipse bottom = D3Ellipse.TryParse(blocks[0]);
			if ((bottom != null) && (D3Vector.TryParse(blocks[1], out D3Vector axisVector)))
			{
				return axisVector.IsNull ? null : new D3CylinderFace(bottom, axisVector);
			}
			return null;
		}


		/// <summary>
		/// Gets a textual representation of the instance that can be parsed with <see cref="TryParse(string)"/>.
		/// </summary>
		/// <returns>a textual representation of the cylinder face.</returns>
		public override string ToString()
		{
			ParseStringTools st = new ParseStringTools(2);
			st.AppendBlock(this.bottom.ToString());
			st.AppendBlock(this.axisVector.ToString());
			return st.ToString();
		}


		/// <summary>
		/// Used to transform an <see cref="ID3Reproducible"/> instance to another instance of the same type.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the result of the transformation.</returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return Transform(trans);
		}


		/// <summary>
		/// Transforms the instance.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the transformed face.</returns>
		public D3CylinderFace Transform(D3Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException("trans", "trans must not be null");
			}
			D3Ellipse bottomSection = this.bottom.Transform(trans);
			if (bottomSection != null)
			{
				// The axis is not renormalized, because its length carries the cylinder height.
				D3Vector axis = trans.Transform(this.AxisVector);
				if (!axis.IsNull)
				{
					return new D3CylinderFace(bottomSection, axis);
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
			return this.Move(in vector);
		}

		/// <summary>
		/// Creates a moved copy of the instance.
		/// </summary>
		/// <param name="vector">the moving vector.</param>
		/// <returns>the moved copy ofa the cone face.</returns>
		public D3CylinderFace Move(in D3Vector vector)
		{
			D3Ellipse bottom = this.bottom.Move(vector);
			return new D3CylinderFace(bottom, this.AxisVector);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
			=> this.CreateMoved(in vector);

		System.Tuple<D3Point, D3Vector> ID3RayHitAble.RayHit(in D3Point rayPoint, in D3Vector rayDirection)
			=> RayHit(in rayPoint, in rayDirection);

		/// <summary>
		/// End point of the axis, the center of the top section.
		/// </summary>
		public D3Point AxisEndPoint
		{
			get { return this.bottom.Center + this.axisVector; }
		}

		/// <summary>
		/// Outward normal of the bottom section: the bottom plane's normal pointing away from the axis.
		/// </summary>
		public D3Vector BottomNormal
		{
			get
			{
				D3Vector normal = this.bottom.Normal;
				return normal.DotProduct(this.axisVector) > 0 ? normal.Reversed : normal;
			}
		}

		/// <summary>
		/// Outward normal of the top section, opposite to the bottom one.
		/// </summary>
		public D3Vector TopNormal
		{
			get { return this.BottomNormal.Reversed; }
		}

		/// <summary>
		/// The lateral area, summed over narrow parallelogram strips along the axis.
		/// </summary>
		public double Area
		{
			get
			{
				const int strips = 720;
				double area = 0.0;
				for (int i = 0; i < strips; i++)
				{
					D3Point b0 = this.bottom.PointFromParameter(MathTools.TwoPi * i / strips);
					D3Point b1 = this.bottom.PointFromParameter(MathTools.TwoPi * (i + 1) / strips);
					area += (b1 - b0).CrossProduct(this.axisVector).Length;
				}
				return area;
			}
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
			// Locally the face lies on x² + y² = 1; the gradient (x, y, 0) is carried back by the
			// transpose of the world-to-local matrix.
			D3Trans toLocal = this.ToLocalCoordinatesTransformation;
			D3Point local = toLocal.Transform(best.Value);
			D3Vector localNormal = new D3Vector(local.X, local.Y, 0.0);
			D3Vector normal = new D3Vector(toLocal.VectorX.DotProduct(localNormal), toLocal.VectorY.DotProduct(localNormal), toLocal.VectorZ.DotProduct(localNormal));
			return System.Tuple.Create(best.Value, normal.Normalized);
		}
	}
}
