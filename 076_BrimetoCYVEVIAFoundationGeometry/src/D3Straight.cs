namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// Instances of this class represents a straight in 3D space. The straight is not limited and has no begin and an end point.
	/// It is realized as a immutable class.
	/// </summary>
	public sealed partial class D3Straight : ID3CurvePath, ID3Curve, ID3Reproducible, ID3CurvePathBased, ID3Reversible
	{
		private readonly D3Point point;
		private readonly D3Vector direction;

		/// <summary>
		/// Constructs a new immutable <see cref="D3Straight"/> instance.
		/// </summary>
		/// <param name="point">the point of the straight.</param>
		/// <param name="vector">the directing vector of the straight.</param>
		private D3Straight(in D3Point point, in D3Vector vector)
		{
			// The private constructor throws on a zero vector, while the public factories return
			// null for it, so every caller must check before calling it.
			if (vector.IsNull)
			{
				throw new ArgumentException("vector must not be null", "vector");
			}
			this.point = point;
			// Normalizing here makes Direction always unit length, so the dot products in
			// SortAlongDirection and the results of TangentDirection do not depend on the length
			// of the vector passed in.
			this.direction = vector.Normalized;
		}

		/// <summary>
		/// Gets the straigth point.
		/// </summary>
		public D3Point Point
		{
			get { return point; }
		}

		/// <summary>
		/// Gets the straight directing vector.
		/// </summary>
		public D3Vector Direction
		{
			get { return direction; }
		}

		/// <summary>
		/// Gets a flag indicating whether the straight is a close one. This is always <c>false</c> because there is no end point.
		/// </summary>
		public bool IsClosed
		{
			get { return false; }
		}


		/// <summary>
		/// Constructs a straight from a begin point and a directing vector.
		/// </summary>
		/// <param name="point">the straight point.</param>
		/// <param name="vector">the directing vector.</param>
		/// <returns>a new straight or <c>null</c>.</returns>
		public static D3Straight CreateStraight(in D3Point point, in D3Vector vector)
		{
			// A zero vector cannot define a direction, so this returns null instead of letting the
			// constructor throw.
			if (vector.IsNull)
			{
				return null;
			}
			return new D3Straight(point, vector);
		}


		/// <summary>
		/// Constructs the x axis of the global coordinate system.
		/// </summary>
		/// <returns>the x axis.</returns>
		public static D3Straight CreateAxisX()
		{
			return new D3Straight(D3Point.Null, D3Vector.XAxis);
		}


		/// <summary>
		/// Constructs the y axis of the global coordinate system.
		/// </summary>
		/// <returns>the y axis.</returns>
		public static D3Straight CreateAxisY()
		{
			return new D3Straight(D3Point.Null, D3Vector.YAxis);
		}


		/// <summary>
		/// Constructs the z axis of the global coordinate system.
		/// </summary>
		/// <returns>the z axis.</returns>
		public static D3Straight CreateAxisZ()
		{
			return new D3Straight(D3Point.Null, D3Vector.ZAxis);
		}


		/// <summary>
		/// Tries to construct a geometry straight by parsing the string value.
		/// </summary>
		/// <param name="value">the value to parse.</param>
		/// <returns>the parsed straight or <c>null</c>.</returns>
		public static D3Straight TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			// The text format is the point block followed by the direction block, matching
			// ToString. Any blocks after the second are ignored.
			string[] blocks = ParseStringTools.ParseBlocks(value);
			if ((blocks == null) || (blocks.Length < 2))
			{
				return null;
			}
			if (D3Point.TryParse(blocks[0], out D3Point point) && D3Vector.TryParse(blocks[1], out D3Vector vector))
			{
				// A parsed zero vector yields null rather than an exception, so TryParse never
				// throws on well-formed but degenerate input.
				if (vector.IsNull)
				{
					return null;
				}
				return new D3Straight(point, vector);
			}
			return null;
		}


		/// <summary>
		/// Gets a textual representation of the instance that can be parsed with <see cref="TryParse(string)"/>.
		/// </summary>
		/// <returns>a textual representation of the straight.</returns>
		public override string ToString()
		{
			ParseStringTools st = new ParseStringTools(2);
			st.AppendBlock(this.point.ToString());
			st.AppendBlock(this.direction.ToString());
			return st.ToString();
		}


		/// <summary>
		/// Checks whether a point is on the straight.
		/// </summary>
		/// <param name="point3D">the point to check.</param>
		/// <returns><c>true</c> if the point is on the straight; <c>false</c> otherwise.</returns>
		public bool PointIsOnCurve(in D3Point point3D)
		{
			// Uses the space tolerance rather than exact equality, so points within
			// Epsilon.SpaceEpsilon of the line count as on it.
			return this.Distance(point3D) < Epsilon.SpaceEpsilon;
		}


		/// <summary>
		/// Computes the projection point on the curve or path.
		/// </summary>
		/// <param name="point3D">the point to project.</param>
		/// <returns>the projection point.</returns>
		public D3Point? Projection(in D3Point point3D)
		{
			// An unbounded straight always has a projection, so the nullable result is never null
			// here.
			return ProjectionPoint(point3D);
		}


		/// <summary>
		/// Computes the closest point of 3 point on the curve or path.
		/// </summary>
		/// <param name="point3D">the point to check.</param>
		/// <returns>the closest point to the input point.</returns>
		public D3Point NearestPoint(in D3Point point3D)
		{
			return ProjectionPoint(point3D);
		}


		/// <summary>
		/// Returns a normalized directing vector of the curve at the point passed.
		/// </summary>
		/// <param name="point3D">the curve point to check.</param>
		/// <returns>a normalized directing vector of the curve.</returns>
		public D3Vector TangentDirection(in D3Point point3D)
		{
			// The tangent is the same at every point of a straight, so the argument is ignored.
			return direction;
		}


		/// <summary>
		/// Creates a transformed copy of the instance.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the transformed copy.</returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return Transform(trans);
		}


		/// <summary>
		/// Returns a transformed copy of the straight.
		/// </summary>
		/// <param name="trans">the transformation to apply.</param>
		/// <returns>the transformed copy.</returns>
		public D3Straight Transform(D3Trans trans)
		{
			if (trans == null)
			{
				throw new ArgumentNullException("trans", "trans must not be null");
			}
			D3Point point = trans.Transform(this.point);
			// A transform that collapses the direction, such as a zero scale, makes the vector
			// null. That case returns null instead of throwing in the constructor.
			D3Vector vector = trans.Transform(direction).Normalized;
			if (vector.IsNull)
			{
				return null;
			}
			return new D3Straight(point, vector);
		}


		/// <summary>
		/// Creates a points moved copy of the instance.
		/// </summary>
		/// <param name="vector">the moving vector.</param>
		/// <returns>the moved copy.</returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return Move(vector);
		}


		/// <summary>
		/// Checks whether the input straight is parallel to the instance.
		/// </summary>
		/// <param name="straight">the straight to check.</param>
		/// <returns><c>true</c> if both straights are parallel; <c>false</c> otherwise.</returns>
		public bool IsParallelTo(D3Straight straight)
		{
			if (straight == null)
			{
				throw new ArgumentNullException("straight", "straight must not be null");
			}
			return direction.IsParallelTo(straight.direction);
		}


		/// <summary>
		/// Checks whether the input straight is orthogonal to the instance.
		/// </summary>
		/// <param name="straight">the straight to check.</param>
		/// <returns><c>true</c> if the input straight is orthogonal to the instance; <c>false</c> otherwise.</returns>
		public bool IsOrthogonalTo(D3Straight straight)
		{
			if (straight == null)
			{
				throw new ArgumentNullException("straight", "straight must not be null");
			}
			return direction.IsOrthogonalTo(straight.direction);
		}


		/// <summary>
		/// Sorts a list of points by projection on the straight.
		/// </summary>
		/// <param name="points">the points to process.</param>
		public void SortAlongDirection(List<D3Point> points)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			// Lists with zero or one element are already sorted, so they are returned untouched.
			if (points.Count < 2)
			{
				return;
			}
			points.Sort(delegate(D3Point p1, D3Point p2)
			{
				// The key is the dot product with the unit direction, which is the signed distance
				// of the point's projection from the origin. For example, with direction (1,0,0)
				// the point (3,5,0) gets the key 3.
				ExtractCoordinate cc = delegate(D3Point p) { return (p.X * direction.X) + (p.Y * direction.Y) + (p.Z * direction.Z); };
				// Comparing p1 to p2 puts smaller keys first, so the points end up in ascending
				// order along Direction. List.Sort is not stable, so points with equal keys may be
				// reordered.
				return cc(p1).CompareTo(cc(p2));
			});
		}


		/// <summary>
		/// Returns a reversed copy of the instance.
		/// </summary>
		/// <returns>a reversed copy of the instance.</returns>
		public D3Straight Reverse()
		{
			// Only the direction is negated and the anchor point is kept, so the reversed straight
			// covers the same set of points.
			return new D3Straight(this.point, this.direction.Reversed);
		}

		/// <summary>
		/// Returns a reversed copy of the instance.
		/// </summary>
		/// <returns>a reversed copy of the instance.</returns>
		public ID3Reversible CreateReversed()
		{
			return this.Reverse();
		}

		ID3CurvePath ID3CurvePathBased.CurvePath
		{
			get { return this; }
		}

		bool ID3CurvePathBased.ProjectionPointIsOn(in D3Point point3D)
		{
			// A straight has no ends, so every projection falls on it.
			return true;
		}

		double ID3Curve.Distance(in D3Point point3D)
		{
			return this.Distance(in point3D);
		}

		D3Point ID3Curve.NearestPoint(in D3Point point3D)
		{
			return this.NearestPoint(point3D);
		}

		bool ID3Curve.PointIsOnCurve(in D3Point point3D)
		{
			return this.PointIsOnCurve(in point3D);
		}

		D3Vector ID3Curve.TangentDirection(in D3Point point3D)
		{
			return this.TangentDirection(in point3D);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
		{
			return this.CreateMoved(in vector);
		}

		D3Point? ID3CurvePathBased.Projection(in D3Point point3D)
		{
			return this.Projection(in point3D);
		}

		/// <summary>
		/// Creates the straight through two points, directed from the first to the second. Returns
		/// null if the points coincide.
		/// </summary>
		public static D3Straight CreateStraight(in D3Point point1, in D3Point point2)
		{
			var vector = point2 - point1;
			return vector.IsNull ? null : new D3Straight(point1, vector);
		}

		/// <summary>
		/// Orthogonal projection of a point onto the straight through linePoint along lineVector.
		/// A null lineVector gives linePoint.
		/// </summary>
		public static D3Point Projection(in D3Point linePoint, in D3Vector lineVector, in D3Point point3D)
		{
			var length2 = lineVector.DotProduct(lineVector);
			if (length2 < Epsilon.NumericEpsilon)
			{
				return linePoint;
			}
			return linePoint + lineVector * ((point3D - linePoint).DotProduct(lineVector) / length2);
		}

		/// <summary>
		/// The perpendicular foot of the point on the straight.
		/// </summary>
		public D3Point ProjectionPoint(in D3Point point3D)
		{
			return this.point + this.direction * this.ProjectionPosition(point3D);
		}

		/// <summary>
		/// Signed position of the point's projection along the direction, measured from the anchor point.
		/// </summary>
		public double ProjectionPosition(in D3Point point3D)
		{
			return (point3D - this.point).DotProduct(this.direction);
		}

		/// <summary>
		/// Distance of the point from the straight.
		/// </summary>
		public double Distance(in D3Point point3D)
		{
			return this.direction.CrossProduct(point3D - this.point).Length;
		}

		/// <summary>
		/// Creates the straight moved by the vector.
		/// </summary>
		public D3Straight Move(in D3Vector vector)
		{
			return new D3Straight(this.point + vector, this.direction);
		}

		/// <summary>
		/// Distance of a point from the straight through linePoint along lineVector.
		/// </summary>
		public static double Distance(in D3Point linePoint, in D3Vector lineVector, in D3Point point3D)
		{
			return Projection(linePoint, lineVector, point3D).Distance(point3D);
		}
	}
}
