using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents an ellipse in 3D.
	/// </summary>
	public sealed partial class D3Ellipse : ID3CurvePath, ID3Curve, ID3Reproducible, ID3CurvePathBased, ID3Vectorizeable, ID3BoxBounded
	{
		private readonly D3Trans worldTrans;

		/// <summary>
		/// The frame's origin is the center, its X and Y vectors are the two semi axes with their
		/// lengths, and its Z vector is the plane normal; points are mapped from the unit circle
		/// through this frame.
		/// </summary>
		private D3Ellipse(D3Trans worldTrans)
		{
			if (worldTrans == null) throw new ArgumentNullException("worldTrans", "world trans must not be null");
			// Only the normal has to be unit length; the X and Y vectors carry the semi axis
			// lengths and are not checked for length, orthogonality or being non-zero.
			if (!worldTrans.VectorZ.IsNormalized) throw new ArgumentException("Z-Axis of the coordinate system must be normalized", "worldTrans");
			this.worldTrans = worldTrans;
		}

		/// <summary>
		/// The center of the ellipse.
		/// </summary>
		public D3Point Center
		{
			get
			{
				return worldTrans.Origin;
			}
		}

		/// <summary>
		/// The axis in the direction of the semi major axis.
		/// </summary>
		public D3Vector Axis1
		{
			get
			{
				return worldTrans.VectorX;
			}
		}

		/// <summary>
		/// The axis in the direction of the semi minor axis.
		/// </summary>
		public D3Vector Axis2
		{
			get
			{
				return worldTrans.VectorY;
			}
		}

		/// <summary>
		/// The (normalized) normal vector of the plane.
		/// </summary>
		public D3Vector Normal
		{
			get
			{
				return worldTrans.VectorZ;
			}
		}

		/// <summary>
		/// Gets value indicating, if this is a circle (major axis == minor axis).
		/// </summary>
		public bool IsCircle
		{
			get
			{
				// A circle is detected by comparing the frame scales, not the axis vector lengths,
				// within the numeric epsilon.
				return Math.Abs(worldTrans.ScaleX - worldTrans.ScaleY) < Epsilon.NumericEpsilon;
			}
		}

		/// <summary>
		/// Gets area.
		/// </summary>
		public double Area
		{
			get
			{
				return Math.PI * this.Axis1.Length * this.Axis2.Length;
			}
		}

		public D3Trans WorldTrans
		{
			get
			{
				return this.worldTrans;
			}
		}

		/// <returns>
		/// The box, surrounding this ellipse.
		/// </returns>
		public D3Box Box
		{
			get
			{
				// Each coordinate of a point on the ellipse is c + a·cos t + b·sin t, so its range
				// depends only on that coordinate of the two axes; the three ranges are found
				// independently and the two extreme corners are added to an empty box.
				D3Box box = new D3Box();
				D3Point center = this.Center;
				D3Vector axis1 = this.Axis1;
				D3Vector axis2 = this.Axis2;
				double minX, maxX;
				Ellipse.EllipseGetExtension(axis1.X, axis2.X, out minX, out maxX);
				double minY, maxY;
				Ellipse.EllipseGetExtension(axis1.Y, axis2.Y, out minY, out maxY);
				double minZ, maxZ;
				Ellipse.EllipseGetExtension(axis1.Z, axis2.Z, out minZ, out maxZ);
				box = box.Expand(minX + center.X, minY + center.Y, minZ + center.Z);
				box = box.Expand(maxX + center.X, maxY + center.Y, maxZ + center.Z);
				return box;
			}
		}

		public bool IsClosed
		{
			get
			{
				return true;
			}
		}

		public double Perimeter
		{
			get
			{
				// For a circle both axes have the same length, so the closed formula 2πr replaces
				// the numeric ellipse length; for example a radius of 2 gives about 12.566.
				if (this.IsCircle)
				{
					double radius = Axis1.Length; // = Axis2.Length
					return 2.0 * Math.PI * radius;
				}
				double x1 = Axis1.Length;
				double x2 = Axis2.Length;
				// The ellipse length is evaluated numerically over the full parameter range from 0
				// to 2π.
				return EllipseLengthCalculator.Calculate(x1, x2, 0.0, 2.0 * Math.PI);
			}
		}

		#region static methods

		/// <summary>
		/// Creates ellipse
		/// </summary>
		/// <param name="circle"> circle</param>
		/// <returns>
		/// The ellipse.
		/// </returns>
		public static D3Ellipse CreateFromCircle(Circle circle)
		{
			if (circle == null) throw new ArgumentNullException("circle", "circle must not be null");
			D3Point center = new D3Point(circle.Center);
			return D3Ellipse.CreateCircleXY(center, circle.Radius);
		}

		/// <summary>
		/// Creates an D3Ellipse from an ellipse. The ellipse will be in the x/y-plane.
		/// </summary>
		/// <param name="ellipse"> ellipse</param>
		/// <returns>
		/// The ellipse.
		/// </returns>
		public static D3Ellipse CreateFromEllipse(Ellipse ellipse)
		{
			if (ellipse == null) throw new ArgumentNullException("ellipse", "ellipse must not be null");
			D3Point center = new D3Point(ellipse.Center);
			D3Vector vectorX = new D3Vector(ellipse.Axis1);
			D3Vector vectorY = new D3Vector(ellipse.Axis2);
			return D3Ellipse.CreateEllipse(center, vectorX, vectorY);
		}

		/// <summary>
		/// Creates an D3Ellipse from a circle.
		/// </summary>
		/// <param name="circle"> circle</param>
		/// <param name="z"> z-coordinate</param>
		/// <returns>
		/// The ellipse.
		/// </returns>
		public static D3Ellipse CreateFromCircle(Circle circle, double z)
		{
			if (circle == null) throw new ArgumentNullException("circle", "circle must not be null");
			D3Point center = new D3Point(circle.Center, z);
			return D3Ellipse.CreateCircleXY(center, circle.Radius);
		}

		/// <summary>
		/// Creates an D3Ellipse from an ellipse.
		/// </summary>
		/// <param name="ellipse"> ellipse</param>
		/// <param name="z"> z-coordinate</param>
		/// <returns>
		/// The ellipse.
		/// </returns>
		public static D3Ellipse CreateFromEllipse(Ellipse ellipse, double z)
		{
			if (ellipse == null) throw new ArgumentNullException("ellipse", "ellipse must not be null");
			D3Point center = new D3Point(ellipse.Center, z);
			D3Vector vectorX = new D3Vector(ellipse.Axis1);
			D3Vector vectorY = new D3Vector(ellipse.Axis2);
			return D3Ellipse.CreateEllipse(center, vectorX, vectorY);
		}


		/// <summary>
		/// Determines, if two ellipses are equal
		/// </summary>
		/// <param name="ellipse1"> first ellipse</param>
		/// <param name="ellipse2"> second ellipse</param>
		/// <returns>
		/// <see langword="true"/> if both are equal, else <see langword="false"/>.
		/// </returns>
		public static bool AreEqual(D3Ellipse ellipse1, D3Ellipse ellipse2)
		{
			// Reference equality also covers both arguments being null, which counts as equal.
			if (ellipse1 == ellipse2) return true;
			if (ellipse1 == null || ellipse2 == null) return false;
			return D3Trans.AreEqual(ellipse1.worldTrans, ellipse2.worldTrans);
		}

		public static D3Ellipse TryParse(string value)
		{
			if (value == null) throw new ArgumentNullException("value", "value must not be null");
			D3Trans worldTrans = D3Trans.TryParse(value);
			if (worldTrans != null)
			{
				// A frame that parses but has a non-unit normal gives null here instead of the
				// exception the constructor would throw.
				if (!worldTrans.VectorZ.IsNormalized) return null;
				return new D3Ellipse(worldTrans);
			}
			return null;
		}

		#endregion

		#region public methods

		public override string ToString()
		{
			return this.worldTrans.ToString();
		}

		/// <summary>
		/// Gets distance to a point.
		/// </summary>
		/// <param name="point3D"> reference point</param>
		/// <returns>
		/// The distance.
		/// </returns>
		public double Distance(in D3Point point3D)
		{
			return (this.NearestPoint(point3D).Distance(point3D));
		}

		/// <summary>
		/// Gets tangent direction in a given point of this ellipse.
		/// </summary>
		/// <param name="point3D"> reference point</param>
		/// <returns>
		/// The tangent direction.
		/// </returns>
		public D3Vector TangentDirection(in D3Point point3D)
		{
			// A frame without an inverse, for example one with a zero axis, yields the null vector
			// rather than an exception.
			D3Trans inverseTrans = this.worldTrans.Inverse;
			if (inverseTrans == null)
			{
				return D3Vector.Null;
			}
			D3Point linPoint = inverseTrans.Transform(point3D);
			// In the frame's local coordinates the ellipse is the unit circle, whose tangent at a
			// point is that point's vector turned left by 90 degrees; mapping it back gives the
			// tangent on the ellipse without normalizing it.
			Vector linVec = linPoint.ToPoint().ToVector().OrthogonalOnTheLeft;
			return worldTrans.Transform(new D3Vector(linVec));
		}

		/// <summary>
		/// Creates a transformed ellipse
		/// </summary>
		/// <param name="trans"> transformation</param>
		/// <returns>
		/// Transformed ellipse.
		/// </returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return Transform(trans);
		}

		/// <summary>
		/// Creates a moved ellipse
		/// </summary>
		/// <param name="vector"> 3d vector</param>
		/// <returns>
		/// Transformed ellipse.
		/// </returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return Move(vector);
		}

		/// <summary>
		/// Vectorizes the ellipse with a given step and if open or closed.
		/// The result only includes the end point but not the begin point of a subsegment.
		/// </summary>
		/// <param name="angleStep"> angle in radians within a circle</param>
		/// <param name="closed">     <see langword="true"/>, if the vectorized ellipse should be closed.</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize ellipse if open or closed.
		/// </returns>
		public List<D3Point> Vectorize(double angleStep, bool closed)
		{
			return this.InternalVectorize(this.GetVectorizeAngleStep(angleStep), closed);
		}

		/// <summary>
		/// Vectorizes the ellipse with a given tolerance and if open or closed.
		/// The result only includes the end point but not the begin point of a subsegment.
		/// </summary>
		/// <param name="tolerance"> vectorization tolerance</param>
		/// <param name="closed">     <see langword="true"/>, if the vectorized ellipse should be closed.</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize ellipse if open or closed.
		/// </returns>
		public List<D3Point> Vectorize(CurveTolerance tolerance, bool closed)
		{
			if (tolerance == null) throw new ArgumentNullException("tolerance", "tolerance must not be null");
			return this.InternalVectorize(this.GetVectorizeAngleStep(tolerance), closed);
		}

		/// <summary>
		/// Vectorizes the ellipse with a given step. Use method <see cref="D3Ellipse.Vectorize(double, bool)"/>,
		/// in order to specify if open or closed
		/// The result only includes the end point but not the begin point of a subsegment.
		/// </summary>
		/// <param name="angleStep"> angle in radians within a circle</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize ellipse.
		/// </returns>
		public List<D3Point> Vectorize(double angleStep)
		{
			return this.Vectorize(angleStep, true);
		}

		/// <summary>
		/// Vectorizes the ellipse with a given tolerance. Use method <see cref="D3Ellipse.Vectorize(CurveTolerance, bool)"/>,
		/// in order to specify if open or closed
		/// The result only includes the end point but not the begin point of a subsegment.
		/// </summary>
		/// <param name="tolerance"> vectorization tolerance</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize ellipse.
		/// </returns>
		public List<D3Point> Vectorize(CurveTolerance tolerance)
		{
			return Vectorize(tolerance, true);
		}

		/// <summary>
		/// Calculates a 3D point from ellipse parameter.
		/// </summary>
		public D3Point PointFromParameter(double parameterValue)
		{
			// The parameter is the angle on the unit circle before the frame is applied, not the
			// geometric angle of the point around the center unless the ellipse is a circle.
			return worldTrans.Transform(new D3Point(Math.Cos(parameterValue), Math.Sin(parameterValue), 0.0));
		}

		/// <summary>
		/// Calculates a ellipse parameter from 3D point.
		/// </summary>
		/// <param name="point"> reference point</param>
		public double? ParameterFromPoint(in D3Point point)
		{
			D3Trans inverseTrans = this.worldTrans.Inverse;
			if (inverseTrans == null)
			{
				return null;
			}

			// The point is taken into local coordinates and its local z is dropped, so points off
			// the plane get the parameter of their in-plane projection.
			Vector vector = (Vector)inverseTrans.Transform(point).ToPoint();

			// A point on the center has no direction and so no parameter.
			if (vector.IsNull)
				return null;
			else
				return vector.Angle;
		}

		/// <summary>
		/// Converts this instance to <see cref="Ellipse"/>
		/// </summary>
		/// <returns>
		/// The ellipse with the same parameters like this one, but 2d.
		/// </returns>
		public Ellipse ToEllipse()
		{
			Vector x = this.Axis1.ToVector();
			Vector y = this.Axis2.ToVector();
			// Null, parallel or degenerate projected axes, for example an ellipse standing
			// vertically, cannot form a 2D ellipse, so null is returned; the z parts are dropped.
			if (x.IsNull || y.IsNull || x.IsParallelTo(y))
			{
				return null;
			}
			else
			{
				D3Point center = this.Center;
				Point point2D = center.ToPoint();
				return Ellipse.CreateEllipse(point2D, x, y);
			}
		}

		/// <summary>
		/// Gets the step in calculation following vectoriazation tolerance.
		/// </summary>
		/// <param name="angleStep"> angle vectorization step</param>
		/// <returns>
		/// Step in calculation.
		/// </returns>
		public double GetVectorizeAngleStep(double angleStep)
		{
			double length1 = this.Axis1.Length;
			// A zero axis leaves no ratio to scale by, so the step is passed through unchanged.
			if (NumberExtensions.IsEpsilonEqual(length1, 0.0)) return angleStep;
			double length2 = Axis2.Length;
			if (NumberExtensions.IsEpsilonEqual(length2, 0.0)) return angleStep;
			// The step is scaled by the ratio of the short to the long axis, so flatter ellipses
			// get finer steps; axes of 1 and 4 with a step of 0.4 give 0.1 before validation.
			return MathTools.ValidateAngleStep(Math.Min(length1, length2) / Math.Max(length1, length2) * angleStep);
		}

		/// <summary>
		/// Gets the step in calculation following vectoriazation tolerance.
		/// </summary>
		/// <param name="tolerance"> vectorization tolerance</param>
		/// <returns>
		/// Step in calculation.
		/// </returns>
		public double GetVectorizeAngleStep(CurveTolerance tolerance)
		{
			// A chord height tolerance is applied only when it exceeds the space epsilon; the
			// circle step uses the longer axis as radius, and the finer of the two steps wins.
			if (tolerance.ChordHeightTolerance > Epsilon.SpaceEpsilon)
			{
				double step = this.GetVectorizeAngleStep(tolerance.AngleTolerance);
				double radius = Math.Max(Axis1.Length, Axis2.Length);
				return MathTools.ValidateAngleStep(Math.Min(step, Circle.GetAngleStep(tolerance, radius)));
			}
			else
			{
				return this.GetVectorizeAngleStep(tolerance.AngleTolerance);
			}
		}

		#endregion

		#region private methods

		private List<D3Point> InternalVectorize(double astep, bool closed)
		{
			// The count is rounded and made even, so the sampled points come in pairs opposite
			// each other across the center; a step of 0.7 gives round(8.98) = 9, raised to 10.
			int count = (int)System.Math.Round(2.0 * Math.PI / astep);
			if (count % 2 != 0) ++(count);


			List<D3Point> result = new List<D3Point>() { Capacity = closed ? 1 + count : count };
			double parameter = 0.0;
			// The step is recomputed from the count so the samples divide the full turn evenly and
			// the last one falls short of 2π.
			double angleStep = 2.0 * Math.PI / (double)count;
			for (int i = 0; i < count; ++i)
			{
				result.Add(PointFromParameter(parameter));
				parameter += angleStep;
			}
			// A closed list repeats the first point as its last, so it holds count + 1 points.
			if (closed) result.Add(result[0]);
			return result;
		}

		#endregion

		// Implements: ID3CurvePathBased

		ID3CurvePath ID3CurvePathBased.CurvePath
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Every point has a projection onto a closed ellipse, so this is always true.
		/// </summary>
		bool ID3CurvePathBased.ProjectionPointIsOn(in D3Point point3D)
		{
			return true;
		}

		// Explicit implements: ID3Curve

		double ID3Curve.Distance(in D3Point point3D)
		{
			return Distance(point3D);
		}

		D3Point ID3Curve.NearestPoint(in D3Point point3D)
		{
			return NearestPoint(point3D);
		}

		bool ID3Curve.PointIsOnCurve(in D3Point point3D)
		{
			return this.PointIsOnCurve(point3D);
		}

		D3Vector ID3Curve.TangentDirection(in D3Point point3D)
		{
			return this.TangentDirection(point3D);
		}

		// Explicit implements ID3Reproducible

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
		{
			return this.CreateMoved(vector);
		}

		// Explicit implements ID3CurvePathBased
		Nullable<D3Point> ID3CurvePathBased.Projection(in D3Point point3D)
		{
			return this.Projection(point3D);
		}

		/// <summary>
		/// Creates a circle around center in the plane with the given normal. Returns null for a null
		/// normal or a radius not greater than epsilon.
		/// </summary>
		public static D3Ellipse CreateCircle(in D3Point center, in D3Vector normal, double radius)
		{
			if (normal.IsNull || radius <= Epsilon.SpaceEpsilon)
				return null;
			D3Vector z = normal.Normalized;
			D3Vector x = z.Orthogonal.Normalized;
			D3Vector y = z.CrossProduct(x).Normalized;
			return new D3Ellipse(new D3Trans(center, x * radius, y * radius, z));
		}

		/// <summary>
		/// Creates a circle around center in a plane parallel to XY, its first axis along X.
		/// </summary>
		public static D3Ellipse CreateCircleXY(in D3Point center, double radius)
		{
			if (radius <= Epsilon.SpaceEpsilon)
				return null;
			return new D3Ellipse(new D3Trans(center, D3Vector.XAxis * radius, D3Vector.YAxis * radius, D3Vector.ZAxis));
		}

		/// <summary>
		/// Creates an ellipse from its center and its semi axes. Returns null if an axis is null or the
		/// axes are not orthogonal.
		/// </summary>
		public static D3Ellipse CreateEllipse(in D3Point center, in D3Vector axis1, in D3Vector axis2)
		{
			if (axis1.IsNull || axis2.IsNull || !axis1.IsOrthogonalTo(axis2))
				return null;
			return new D3Ellipse(new D3Trans(center, axis1, axis2, axis1.CrossProduct(axis2).Normalized));
		}

		/// <summary>
		/// Nearest point of the ellipse: the parameter is searched on a coarse grid and refined by
		/// Newton steps on the squared distance.
		/// </summary>
		public D3Point NearestPoint(in D3Point point3D)
		{
			D3Vector a = Axis1, b = Axis2;
			D3Vector d = point3D - Center;
			const int samples = 64;
			double best = 0.0, bestDist = double.MaxValue;
			for (int i = 0; i < samples; i++)
			{
				double t = MathTools.TwoPi * i / samples;
				D3Vector e = a * Math.Cos(t) + b * Math.Sin(t) - d;
				double dist = e.DotProduct(e);
				if (dist < bestDist)
				{
					bestDist = dist;
					best = t;
				}
			}
			for (int i = 0; i < 30; i++)
			{
				double cos = Math.Cos(best), sin = Math.Sin(best);
				D3Vector e = a * cos + b * sin - d;
				D3Vector de = b * cos - a * sin;
				D3Vector dde = -(a * cos + b * sin);
				double f2 = de.DotProduct(de) + e.DotProduct(dde);
				if (Math.Abs(f2) < Epsilon.NumericEpsilon)
					break;
				double step = e.DotProduct(de) / f2;
				best -= step;
				if (Math.Abs(step) < 1e-12)
					break;
			}
			return PointFromParameter(best);
		}

		/// <summary>
		/// Projection of the point onto the ellipse: its nearest point. Null for a degenerate ellipse.
		/// </summary>
		public D3Point? Projection(in D3Point point3D)
		{
			if (Axis1.IsNull || Axis2.IsNull)
				return null;
			return NearestPoint(point3D);
		}

		/// <summary>
		/// True if the point lies on the ellipse.
		/// </summary>
		public bool PointIsOnCurve(in D3Point point3D)
		{
			return Distance(point3D) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Transforms the ellipse; null if the transformation makes it degenerate.
		/// </summary>
		public D3Ellipse Transform(D3Trans trans)
		{
			if (trans == null) throw new ArgumentNullException("trans", "trans must not be null");
			D3Vector a = trans.Transform(Axis1);
			D3Vector b = trans.Transform(Axis2);
			D3Vector normal = a.CrossProduct(b);
			if (a.IsNull || b.IsNull || normal.IsNull)
				return null;
			return new D3Ellipse(new D3Trans(trans.Transform(Center), a, b, normal.Normalized));
		}

		/// <summary>
		/// Creates the ellipse moved by the vector.
		/// </summary>
		public D3Ellipse Move(in D3Vector vector)
		{
			return new D3Ellipse(worldTrans + vector);
		}
	}
}
