using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents a line segment in 3D.
	/// </summary>
	public sealed partial class D3Line : ID3CurveBounded, ID3Curve, ID3Reproducible, ID3Vectorizeable, ID3BoxBounded, ID3Reversible, ID3CurvePathBased
	{
		private readonly D3Point begin;
		private readonly D3Point end;

		/// <summary>
		/// Initializes a new instance of the <see cref="D3Line"/> class.
		/// </summary>
		/// <param name="begin"> begin point</param>
		/// <param name="end">  end point</param>
		public D3Line(in D3Point begin, in D3Point end)
		{
			this.begin = begin;
			this.end = end;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="D3Line"/> class.
		/// </summary>
		/// <param name="x1"> x-coordinate of the first point</param>
		/// <param name="y1"> y-coordinate of the first point</param>
		/// <param name="z1"> z-coordinate of the first point</param>
		/// <param name="x2"> x-coordinate of the second point</param>
		/// <param name="y2"> y-coordinate of the second point</param>
		/// <param name="z2"> z-coordinate of the second point</param>
		public D3Line(double x1, double y1, double z1, double x2, double y2, double z2)
		{
			this.begin = new D3Point(x1, y1, z1);
			this.end = new D3Point(x2, y2, z2);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="D3Line"/> class.
		/// </summary>
		/// <param name="point"> a point</param>
		public D3Line(in D3Point point)
		{
			this.begin = point;
			this.end = point;
		}

		/// <summary>
		/// Gets the length of an instance of the <see cref="D3Line"/> class.
		/// </summary>
		public double Length
		{
			// A line built from one point has zero length.
			get { return begin.Distance(end); }
		}

		/// <summary>
		/// Returns false
		/// </summary>
		public bool IsClosed
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the <see cref="D3Point"/> of the start point.
		/// </summary>
		public D3Point BeginPoint
		{
			get { return this.begin; }
		}

		/// <summary>
		/// Gets the <see cref="D3Point"/> of the end point.
		/// </summary>
		public D3Point EndPoint
		{
			get { return this.end; }
		}

		/// <summary>
		/// Gets the midpoint of this line.
		/// </summary>
		public D3Point Midpoint
		{
			get { return D3Point.Midpoint(begin, end); }
		}

		/// <summary>
		/// Returns the bounding box.
		/// </summary>
		public D3Box Box
		{
			get { return D3Box.CreateBox(begin, end); }
		}

		public ID3CurvePath CurvePath
		{
			// The curve path is the unbounded straight through both end points, not the segment.
			get { return D3Straight.CreateStraight(begin, end); }
		}

		#region static

		/// <summary>
		/// Create a new D3Line.
		/// </summary>
		/// <param name="begin"> begin point</param>
		/// <param name="end">  end point</param>
		/// <returns>
		/// The new instance of <see cref="D3Line"/> class.
		/// </returns>
		public static D3Line CreateLine(in D3Point begin, in D3Point end)
		{
			return new D3Line(begin, end);
		}

		/// <summary>
		/// Create a new D3Line.
		/// </summary>
		/// <param name="beginX"> x-coordinate of the first point</param>
		/// <param name="beginY"> y-coordinate of the first point</param>
		/// <param name="beginZ"> z-coordinate of the first point</param>
		/// <param name="endX"> x-coordinate of the second point</param>
		/// <param name="endY"> y-coordinate of the second point</param>
		/// <param name="endZ"> z-coordinate of the second point</param>
		/// <returns>
		/// The new instance of <see cref="D3Line"/> class.
		/// </returns>
		public static D3Line CreateLine(double beginX, double beginY, double beginZ, double endX, double endY, double endZ)
		{
			D3Point point1 = new D3Point(beginX, beginY, beginZ);
			D3Point point2 = new D3Point(endX, endY, endZ);
			return new D3Line(point1, point2);
		}

		/// <summary>
		/// Create a new D3Line from a 2d line. The line will be in the x/y-plane.
		/// </summary>
		/// <param name="line"> a 2d line</param>
		/// <returns>
		/// The new instance of <see cref="D3Line"/> class.
		/// </returns>
		public static D3Line CreateFromLine(Line line)
		{
			if (line == null) throw new ArgumentNullException("line", "line must not be null");
			D3Point begin = new D3Point(line.BeginPoint);
			D3Point end = new D3Point(line.EndPoint);
			return new D3Line(begin, end);
		}

		/// <summary>
		/// Create a new D3Line from a line.
		/// </summary>
		/// <param name="line"> a 2d line</param>
		/// <param name="z"> z-coordinate</param>
		/// <returns>
		/// The new instance of <see cref="D3Line"/> class.
		/// </returns>
		public static D3Line CreateFromLine(Line line, double z)
		{
			if (line == null) throw new ArgumentNullException("line", "line must not be null");
			D3Point begin = new D3Point(line.BeginPoint, z);
			D3Point end = new D3Point(line.EndPoint, z);
			return new D3Line(begin, end);
		}

		/// <summary>
		/// Gets the distance between a point and a line segment defined by its end points.
		/// </summary>
		/// <param name="begin"> begin point of the line</param>
		/// <param name="end"> end point of the line</param>
		/// <param name="point"> the point</param>
		/// <returns>
		/// Distance of the point from the line.
		/// </returns>
		public static double Distance(in D3Point begin, in D3Point end, in D3Point point)
		{
			return NearestPoint(begin, end, point).Distance(point);
		}

		/// <summary>
		/// Try to parse a value.
		/// </summary>
		/// <param name="value"> a string representation of a <see cref="D3Line"/> instance.</param>
		/// <returns>
		/// An instance of <see cref="D3Line"/> if the parsing is successful, otherwise <see langword="null"/>.
		/// </returns>
		public static D3Line TryParse(string value)
		{
			if (value == null) throw new ArgumentNullException("value", "value must not be null");
			string[] blocks = ParseStringTools.ParseBlocks(value);
			// At least two blocks are needed; blocks beyond the second are ignored.
			if (blocks == null || blocks.Length < 2) return null;
			// Both points must parse; if either fails the result is null.
			if (D3Point.TryParse(blocks[0], out var begin) && D3Point.TryParse(blocks[1], out var end))
			{
				return new D3Line(begin, end);
			}
			return null;
		}
		#endregion

		#region public

		/// <summary>
		/// Builds a string representation of the current instance.
		/// </summary>
		/// <returns>
		/// A string representation of the current instance.
		/// </returns>
		/// <remarks> the string has the following pattern: '{B:(...), E:(...)}'.</remarks>
		public override string ToString()
		{
			// The string is the begin block followed by the end block, in the form that the parser
			// reads back.
			ParseStringTools result = new ParseStringTools(2);
			result.AppendBlock(begin.ToString());
			result.AppendBlock(end.ToString());
			return result.ToString();
		}

		/// <summary>
		/// Calculates distance between a given point and a line segment, defined by its start and end points.
		/// </summary>
		/// <param name="point3D"> the second point, used for distance calculation</param>
		/// <returns>
		/// distance.
		/// </returns>
		public double Distance(in D3Point point3D)
		{
			return NearestPoint(begin, end, point3D).Distance(point3D);
		}

		/// <summary>
		/// Gets the nearest point on the line to a given point.
		/// </summary>
		/// <param name="point3D"> the second point, used for distance calculation</param>
		/// <returns>
		/// The nearest point on the line.
		/// </returns>
		public D3Point NearestPoint(in D3Point point3D)
		{
			return NearestPoint(begin, end, point3D);
		}

		/// <summary>
		/// Reverses the direction of the line.
		/// </summary>
		/// <returns>
		/// Reversed line.
		/// </returns>
		public D3Line Reverse()
		{
			// A new line is returned with the end points swapped; this instance is not changed.
			return new D3Line(end, begin);
		}

		/// <summary>
		/// Gets the reverse of this line.
		/// </summary>
		/// <returns>
		/// Reversed line.
		/// </returns>
		public ID3Reversible CreateReversed()
		{
			return Reverse();
		}

		/// <summary>
		/// Transforms the line according to a transformation
		/// </summary>
		/// <param name="trans">  <see cref="D3Trans"/> instance</param>
		/// <returns>
		/// Transformed line.
		/// </returns>
		public D3Line Transform(D3Trans trans)
		{
			if (trans == null) throw new ArgumentNullException("trans", "trans must not be null");
			D3Point newBegin = trans.Transform(begin);
			D3Point newEnd = trans.Transform(end);
			return new D3Line(newBegin, newEnd);
		}

		/// <summary>
		/// Creates a line, which is transformed accoding to a given transformation.
		/// </summary>
		/// <param name="trans">  <see cref="D3Trans"/> instance</param>
		/// <returns>
		/// Transformed line.
		/// </returns>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return Transform(trans);
		}

		/// <summary>
		/// Creates a line, which is moved according to a given 3d vector.
		/// </summary>
		/// <param name="vector"> 3d vector, which is used to move the straight</param>
		/// <returns>
		/// Moved line.
		/// </returns>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		/// <summary>
		/// Vectorizes the 3d line segment with a given step.
		/// </summary>
		/// <param name="angleStep"> vectorization step</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize the line.
		/// </returns>
		public List<D3Point> Vectorize(double angleStep)
		{
			// A segment needs only its two end points, so the step is ignored and the list always
			// holds exactly begin and end.
			return new List<D3Point>() { begin, end };
		}

		/// <summary>
		/// Vectorizes the 3d line segment with a given tolerance.
		/// </summary>
		/// <param name="tolerance"> the precision</param>
		/// <returns>
		/// A list of 3d points, which can be used to vectorize the line.
		/// </returns>
		public List<D3Point> Vectorize(CurveTolerance tolerance)
		{
			// The tolerance is ignored for the same reason; the zero step has no effect.
			return this.Vectorize(0);
		}

		/// <summary>
		/// Projects the point onto the straight.
		/// </summary>
		/// <param name="point3D"> a 3d point</param>
		/// <returns>
		/// A 3d projection.
		/// </returns>
		public D3Point? Projection(in D3Point point3D)
		{
			// The projection is onto the infinite straight through the segment, so it can fall
			// outside the end points; the range check is done separately by ProjectionPointIsOn.
			return D3Straight.Projection(begin, this.Vector, point3D);
		}

		/// <summary>
		/// Indicates if projection of a given 3D point is on the straight.
		/// </summary>
		/// <param name="point3D"> a 3d point</param>
		/// <returns>
		/// <see langword="true"/> if projection of a given point is on the straight, otherwise <see langword="false"/>
		/// </returns>
		public bool ProjectionPointIsOn(in D3Point point3D)
		{
			// The default space epsilon serves as the tolerance for being on the segment.
			return this.ProjectionPointIsOn(point3D, Epsilon.SpaceEpsilon);
		}

		/// <summary>
		/// Converts the instance to a 2d line.
		/// </summary>
		/// <returns>
		/// A 2d line, which has the same coordinates as a 3d one, but in 2d.
		/// </returns>
		public Line ToLine()
		{
			// The z coordinates are dropped, so a vertical segment becomes a 2D line of zero
			// length.
			Point point1 = this.begin.ToPoint();
			Point point2 = this.end.ToPoint();
			return new Line(point1, point2);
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

		// Explicit implements ID3Reproducible

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
		{
			return this.CreateMoved(vector);
		}

		// Explicit implements ID3CurvePathBased

		D3Point? ID3CurvePathBased.Projection(in D3Point point3D)
		{
			return this.Projection(point3D);
		}

		bool ID3CurvePathBased.ProjectionPointIsOn(in D3Point point3D)
		{
			return this.ProjectionPointIsOn(point3D);
		}

		/// <summary>
		/// The vector from the begin to the end point.
		/// </summary>
		public D3Vector Vector => end - begin;

		/// <summary>
		/// True if begin and end point coincide.
		/// </summary>
		public bool IsNull => this.Vector.IsNull;

		/// <summary>
		/// Direction at the begin point (the line vector).
		/// </summary>
		public D3Vector TangentBegin => this.Vector;

		/// <summary>
		/// Direction at the end point (the line vector).
		/// </summary>
		public D3Vector TangentEnd => this.Vector;

		/// <summary>
		/// Nearest point on the segment from begin to end to the given point.
		/// </summary>
		public static D3Point NearestPoint(in D3Point begin, in D3Point end, in D3Point point)
		{
			D3Vector v = end - begin;
			double length2 = v.DotProduct(v);
			if (length2 < Epsilon.NumericEpsilon)
				return begin;
			double t = (point - begin).DotProduct(v) / length2;
			if (t <= 0.0)
				return begin;
			if (t >= 1.0)
				return end;
			return begin + v * t;
		}

		/// <summary>
		/// Indicates if the projection of the point onto the straight lies between the end points,
		/// within epsilon.
		/// </summary>
		public bool ProjectionPointIsOn(in D3Point point3D, double epsilon)
		{
			D3Vector v = this.Vector;
			double length = v.Length;
			if (length < epsilon)
				return begin.Distance(point3D) < epsilon;
			double position = (point3D - begin).DotProduct(v) / length;
			return position > -epsilon && position < length + epsilon;
		}

		/// <summary>
		/// Creates the line moved by the vector.
		/// </summary>
		public D3Line Move(in D3Vector vector)
		{
			return new D3Line(begin + vector, end + vector);
		}

		/// <summary>
		/// Indicates if the point lies on the segment.
		/// </summary>
		public bool PointIsOnCurve(in D3Point point3D)
		{
			return this.Distance(point3D) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// The direction of the line, the same at every point.
		/// </summary>
		public D3Vector TangentDirection(in D3Point point3D)
		{
			return this.Vector;
		}

		/// <summary>
		/// Creates the line from the begin point along the vector.
		/// </summary>
		public static D3Line CreateLine(in D3Point begin, in D3Vector vector)
		{
			return new D3Line(begin, begin + vector);
		}
	}
}
