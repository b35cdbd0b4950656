using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents a ray in 3d.
	/// </summary>
	public sealed partial class D3Ray : ID3Curve, ID3Reproducible, ID3CurvePathBased, ID3Reversible
	{
		private readonly D3Point point;
		private readonly D3Vector direction;

		private D3Ray(in D3Point point, in D3Vector vector)
		{
			// A zero direction is rejected because it cannot be normalized; the stored direction
			// is always unit length.
			if (vector.IsNull) throw new ArgumentException("vector must not be null", "vector");
			this.point = point;
			this.direction = vector.Normalized;
		}

		/// <summary>
		/// Gets the base point of the ray.
		/// </summary>
		public D3Point Point
		{
			get { return this.point; }
		}

		/// <summary>
		/// Gets the direction of the ray.
		/// </summary>
		public D3Vector Direction
		{
			get { return this.direction; }
		}

		/// <summary>
		/// Returns false
		/// </summary>
		public bool IsClosed
		{
			get { return false; }
		}

		public ID3CurvePath CurvePath
		{
			// The ray becomes a straight that is unbounded in both directions, not only forwards
			// from the base point.
			get { return this.ToD3Straight(); }
		}

		#region static

		/// <summary>
		/// Creates a 3d ray from a base point and a direction.
		/// </summary>
		/// <param name="point"> the base point</param>
		/// <param name="vector"> the direction. It can be non-normalized, but must not be <see cref="D3Vector.Null"/>.</param>
		/// <returns>
		/// A 3d ray with a normalized <see cref="D3Ray.Direction"/>. If the direction is <see langword="null"/>, <see langword="null"/> is returned.
		/// </returns>
		public static D3Ray CreateRay(in D3Point point, in D3Vector vector)
		{
			// Unlike the constructor, this factory returns null for a zero direction instead of
			// throwing.
			if (vector.IsNull) return null;
			return new D3Ray(point, vector);
		}

		/// <summary>
		/// Create a new ray along the x-Axis of a cartesian coordinate system.
		/// </summary>
		/// <returns>
		/// A new ray.
		/// </returns>
		public static D3Ray CreateAxisX()
		{
			return new D3Ray(D3Point.Null, D3Vector.XAxis);
		}

		/// <summary>
		/// Create a new ray along the y-Axis of a cartesian coordinate system.
		/// </summary>
		/// <returns>
		/// A new ray.
		/// </returns>
		public static D3Ray CreateAxisY()
		{
			return new D3Ray(D3Point.Null, D3Vector.YAxis);
		}

		/// <summary>
		/// Create a new ray along the z-Axis of a cartesian coordinate system.
		/// </summary>
		/// <returns>
		/// A new ray.
		/// </returns>
		public static D3Ray CreateAxisZ()
		{
			return new D3Ray(D3Point.Null, D3Vector.ZAxis);
		}

		/// <summary>
		/// Try to parse a string value as a <see cref="D3Ray"/>.
		/// </summary>
		/// <param name="value"> the string to be parsed</param>
		/// <returns>
		/// An instance of <see cref="D3Ray"/> or <see langword="null"/> if the operation could not be performed.
		/// </returns>
		public static D3Ray TryParse(string value)
		{
			if (value == null) throw new ArgumentNullException("value", "value must not be null");
			string[] blocks = ParseStringTools.ParseBlocks(value);
			// At least two blocks are needed, the base point first and then the direction; further
			// blocks are ignored.
			if (blocks == null || blocks.Length < 2) return null;
			D3Point sPoint;
			D3Vector sDirection;
			if (D3Point.TryParse(blocks[0], out sPoint) && D3Vector.TryParse(blocks[1], out sDirection))
			{
				// A parsed zero direction gives null, so parsing never throws for it.
				if (sDirection.IsNull) return null;
				return new D3Ray(sPoint, sDirection);
			}
			return null;
		}
		#endregion

		#region public

		/// <summary>
		/// Builds a string representation of the current instance, with the following pattern: '{P:(...), D:(...)}'.
		/// </summary>
		/// <returns>
		/// A string representation of the current instance.
		/// </returns>
		public override string ToString()
		{
			// The direction is written out normalized, so parsing the text back gives the same
			// ray.
			ParseStringTools result = new ParseStringTools(2);
			result.AppendBlock(this.point.ToString());
			result.AppendBlock(this.direction.ToString());
			return result.ToString();
		}

		/// <summary>
		/// Check, if the 3D point is on the ray (Distance is smaller than the default tolerance).
		/// </summary>
		/// <param name="point3D"> the 3D point, which is to be checked</param>
		/// <returns>
		/// <see langword="true"/>, if the 3D point is on the ray, else <see langword="false"/>.
		/// </returns>
		public bool PointIsOnCurve(in D3Point point3D)
		{
			// The strict less-than means a distance exactly equal to the space epsilon counts as
			// off the ray.
			return this.Distance(point3D) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Gets the tangent direction in a given point of this straight. For each point on the straight it always returns the direction of the straight.
		/// </summary>
		/// <param name="point3D"> a 3D point,</param>
		/// <returns>
		/// Tangent direction.
		/// </returns>
		public D3Vector TangentDirection(in D3Point point3D)
		{
			// The result is the same unit direction for every argument; the point is not checked
			// against the ray.
			return this.direction;
		}

		/// <summary>
		/// Creates a transformed ray
		/// </summary>
		/// <param name="trans"> 3d transformation</param>
		/// <returns>
		/// Transformed ray.
		/// </returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return this.Transform(trans);
		}

		/// <summary>
		/// Creates a transformed ray
		/// </summary>
		/// <param name="trans"> 3d transformation</param>
		/// <returns>
		/// Transformed ray.
		/// </returns>
		public D3Ray Transform(D3Trans trans)
		{
			if (trans == null) throw new ArgumentNullException("trans", "trans must not be null");
			D3Point newPoint = trans.Transform(point);
			// A transform can collapse the direction, for example by scaling it to zero, and then
			// the result is null instead of an exception.
			D3Vector newDirection = trans.Transform(direction).Normalized;
			if (!newDirection.IsNull) return new D3Ray(newPoint, newDirection);
			return null;
		}

		/// <summary>
		/// Creates a moved straight
		/// </summary>
		/// <param name="vector"> vector</param>
		/// <returns>
		/// Moved straight.
		/// </returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		/// <summary>
		/// Checks if the current instance is parallel to a given <see cref="D3Ray"/>.
		/// </summary>
		/// <param name="ray"> a ray</param>
		/// <returns>
		/// <see langword="true"/> if the the current instance is parallel to the given <see cref="D3Ray"/>,
		/// otherwise <see langword="false"/>.
		/// </returns>
		public bool IsParallelTo(D3Ray ray)
		{
			if (ray == null) throw new ArgumentNullException("ray", "ray must not be null");
			return this.direction.IsParallelTo(ray.direction);
		}

		/// <summary>
		/// Checks if the current instance is orthogonal to a given <see cref="D3Ray"/>.
		/// </summary>
		/// <param name="ray"> a ray</param>
		/// <returns>
		/// <see langword="true"/> if the the current instance is orthogonal to the given <see cref="D3Ray"/>, otherwise <see langword="false"/>.
		/// </returns>
		public bool IsOrthogonalTo(D3Ray ray)
		{
			if (ray == null) throw new ArgumentNullException("ray", "ray must not be null");
			return this.direction.IsOrthogonalTo(ray.direction);
		}

		/// <summary>
		/// Sorts the point along the direction of the ray. The result will be, that point with order(i-1) will have a lower projection along the ray
		/// than the point with order i.
		/// </summary>
		/// <param name="points"> the points</param>
		public void SortAlongDirection(List<D3Point> points)
		{
			if (points == null) throw new ArgumentNullException("points", "points must not be null");
			// Lists with fewer than two points are already sorted, so the comparer is never called
			// for them.
			if (points.Count < 2) return; // nothing to sort
			// The list is sorted in place with List.Sort, which is not stable, so points that
			// project equally can end up in any order.
			points.Sort(new Comparison<D3Point>(this.CompareAlongDirection));
		}

		/// <summary>
		/// Reverses the direction of the ray.
		/// </summary>
		public D3Ray Reverse()
		{
			// The base point stays the same and only the direction is flipped.
			return new D3Ray(point, direction.Reversed);
		}

		public ID3Reversible CreateReversed()
		{
			return Reverse();
		}

		/// <summary>
		/// Converts a <see cref="D3Ray"/> to a <see cref="D3Straight"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="D3Straight"/>.
		/// </returns>
		public D3Straight ToD3Straight()
		{
			return D3Straight.CreateStraight(point, direction);
		}

		/// <summary>
		/// Calculates the projection point of a given 3D point onto the straight.
		/// </summary>
		/// <param name="point3D"> a 3D point used for projection</param>
		/// <returns>
		/// A projected point.
		/// </returns>
		public Nullable<D3Point> Projection(in D3Point point3D)
		{
			// The projection is onto the full straight through the base point, so it can lie
			// behind the start of the ray.
			return D3Straight.Projection(point, direction, point3D);
		}

		#endregion

		// Explicit implements: ID3Curve

		double ID3Curve.Distance(in D3Point point3D)
		{
			return this.Distance(point3D);
		}

		D3Point ID3Curve.NearestPoint(in D3Point point3D)
		{
			return this.NearestPoint(point3D);
		}

		bool ID3Curve.PointIsOnCurve(in D3Point point3D)
		{
			return this.PointIsOnCurve(point3D);
		}

		D3Vector ID3Curve.TangentDirection(in D3Point point3D)
		{
			return this.TangentDirection(point3D);
		}

		// Explicit implements: ID3Reproducible

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
		{
			return this.CreateMoved(vector);
		}

		// Explicit implements: ID3CurvePathBased

		D3Point? ID3CurvePathBased.Projection(in D3Point point3D)
		{
			return this.Projection(point3D);
		}

		bool ID3CurvePathBased.ProjectionPointIsOn(in D3Point point3D)
		{
			return this.ProjectionPointIsOn(point3D);
		}

		/// <summary>
		/// Nearest point of the ray: the projection if it lies ahead of the base point, else the base point.
		/// </summary>
		public D3Point NearestPoint(in D3Point point3D)
		{
			double position = (point3D - point).DotProduct(direction);
			return position <= 0.0 ? point : point + direction * position;
		}

		/// <summary>
		/// Distance of the point from the ray.
		/// </summary>
		public double Distance(in D3Point point3D)
		{
			return this.NearestPoint(point3D).Distance(point3D);
		}

		/// <summary>
		/// True if the projection of the point lies on the ray (not behind its base point).
		/// </summary>
		public bool ProjectionPointIsOn(in D3Point point3D)
		{
			return (point3D - point).DotProduct(direction) > -Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Creates the ray moved by the vector.
		/// </summary>
		public D3Ray Move(in D3Vector vector)
		{
			return new D3Ray(point + vector, direction);
		}

		private int CompareAlongDirection(D3Point point1, D3Point point2)
		{
			return (point1 - point).DotProduct(direction).CompareTo((point2 - point).DotProduct(direction));
		}
	}
}
