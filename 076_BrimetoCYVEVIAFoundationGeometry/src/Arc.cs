using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public sealed partial class Arc : ICurveBounded, ICurve, IReproducible, IVectorizeable, IBoxBounded, IReversible, IPointSearchable, ICurvePathBased,
		IPointProjectionTarget
	{
		readonly Point center;
		readonly Point begin;
		readonly Point end;
		readonly bool isClockwise;
		
		public bool IsClockwise
		{
			get
			{
				return isClockwise;
			}
		}
		
		public Point Center
		{
			get
			{
				return center;
			}
		}
		
		public double Radius
		{
			get
			{
				// The radius is derived from the begin point, so the end point is assumed to lie
				// at the same distance from the center.
				return center.Distance(begin);
			}
		}
		
		public double Angle
		{
			get
			{
				double angle;
				
				if (IsFullCircle)
					angle = 2.0 * Math.PI;
				else
				{
					// A clockwise sweep is measured counterclockwise from the end to the begin.
					// Coinciding endpoints count as a full circle.
					if (isClockwise)
						angle = EndVector.GetAngleCounterclockwise(BeginVector);
					else
						angle = BeginVector.GetAngleCounterclockwise(EndVector);
					
					angle = Math.Abs(angle);
				}
				
				return angle;
			}
		}
		
		public double Length
		{
			get
			{
				return Angle * Radius;
			}
		}
		
		public Point BeginPoint
		{
			get
			{
				return begin;
			}
		}
		
		public Point EndPoint
		{
			get
			{
				return end;
			}
		}
		
		public Vector TangentBegin
		{
			get
			{
				if (!isClockwise)
					return BeginVector.OrthogonalOnTheLeft;
				
				return BeginVector.OrthogonalOnTheRight;
			}
		}
		
		public Vector TangentEnd
		{
			get
			{
				if (!isClockwise)
					return EndVector.OrthogonalOnTheLeft;
				
				return EndVector.OrthogonalOnTheRight;
			}
		}
		
		public double ChordLength
		{
			get
			{
				return begin.Distance(end);
			}
		}
		
		public ICurvePath CurvePath
		{
			get
			{
				return Circle.CreateCircle(center, begin);
			}
		}
		
		/// <summary>
		/// Two points at a given radius fit two arcs: the short one with angle 2·asin(d/2r) and its
		/// complement to 2π. For d=r the angles are π/3 and 5π/3. When d=2r there is a single
		/// half-circle, and when d&gt;2r there is none.
		/// </summary>
		public static List<Arc> CreateArcsBetween2PointsByRadius(in Point point1,
		                                                         in Point point2,
		                                                         double radius,
		                                                         bool clockwise)
		{
			double distance = point1.Distance(point2);
			
			if (distance <= Epsilon.SpaceEpsilon)
				return null;
			
			double maxRadius = Math.Abs(radius);
			
			if (maxRadius <= Epsilon.SpaceEpsilon)
				return null;
			
			double maxDistance = 2.0 * maxRadius;
			
			if (distance.IsEpsilonEqual(maxDistance))
			{
				Arc arc = CreateArcBetween2Points(point1, point2, Math.PI, clockwise);
				
				if (arc == null)
					return null;
				
				return new List<Arc>() { arc };
			}
			
			if (maxDistance < distance)
				return null;
			
			double angle = 2.0 * Math.Asin(0.5 * distance / maxRadius);
			
			Arc arc1 = CreateArcBetween2Points(point1, point2, angle, clockwise);
			Arc arc2 = CreateArcBetween2Points(point1, point2, 2.0 * Math.PI - angle, clockwise);
			
			if (arc1 == null || arc2 == null)
				return null;
			
			return new List<Arc>() { arc1, arc2 };
		}
		
		/// <summary>
		/// Expects at least four blocks: center, begin, end and the clockwise flag. The order
		/// matches ToString.
		/// </summary>
		public static Arc TryParse(string value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");
			
			string[] structure = ParseStringTools.ParseBlocks(value);
			
			if (structure == null || structure.Length < 4)
				return null;
			
			Point center;
			Point begin;
			Point end;
			bool clockwise;
			
			if (Point.TryParse(structure[0], out center) &&
			    Point.TryParse(structure[1], out begin) &&
			    Point.TryParse(structure[2], out end) &&
			    ParseStringTools.TryParseBoolean(structure[3], out clockwise))
				return new Arc(center, begin, end, clockwise);
			
			return null;
		}
		
		public override string ToString()
		{
			var acc = new ParseStringTools(4);
			
			acc.AppendBlock(center.ToString());
			acc.AppendBlock(begin.ToString());
			acc.AppendBlock(end.ToString());
			acc.AppendBlock(ParseStringTools.BooleanToString(isClockwise));
			
			return acc.ToString();
		}
		
		public bool PointIsOnCurve(in Point point2D)
		{
			return Circle.PointIsOn(center, Radius, point2D) && ProjectionPointIsOn(point2D);
		}
		
		public Arc Reverse()
		{
			// Swapping the endpoints and flipping the direction traces the same points backwards.
			return new Arc(center, end, begin, !isClockwise);
		}
		
		public IReversible CreateReversed()
		{
			return Reverse();
		}
		
		public IReproducible CreateMoved(in Vector vector2D)
		{
			return Move(vector2D);
		}
		
		public List<Point> Vectorize(CurveTolerance tolerance)
		{
			if (tolerance == null)
				throw new ArgumentNullException("tolerance", "tolerance must not be null");
			
			double angle = Circle.GetAngleStep(tolerance, Radius);
			
			return Vectorize(angle);
		}
		
		public List<Point> Vectorize(double angleStep)
		{
			double angleStep2 = MathTools.ValidateAngleStep(angleStep);
			// At least two steps are used, so even a very flat arc gives a middle point.
			int count = (int)Math.Round(Angle / angleStep2);
			
			if (count < 2)
				count = 2;
			
			return Vectorize(count);
		}
		
		public List<Point> Vectorize(int stepCount)
		{
			if (stepCount < 2)
				throw new ArgumentException("step count must be greater than one");
			
			double angle = Angle;
			
			// A near-zero sweep gives only the two endpoints.
			if (angle < Epsilon.AngleRadianEpsilon)
				return new List<Point>() { BeginPoint, EndPoint };
			
			angle = angle / stepCount;
			double radius = Radius;
			
			List<Point> points = new List<Point>() { Capacity = 1 + stepCount };
			
			double currAngle = BeginVector.Angle;
			
			// The step is negated for clockwise arcs so that the points run from begin to end.
			if (isClockwise)
				angle = -angle;
			
			double cx = center.X;
			double cy = center.Y;
			// The last point is computed from the angle and may differ slightly from the stored
			// end point.
			for (int i = 0; i <= stepCount; ++i, currAngle += angle)
				points.Add(new Point(cx + radius * Math.Cos(currAngle), cy + radius * Math.Sin(currAngle)));
			
			return points;
		}
		
		public void SortAlongDirection(List<Point> points)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");
			
			if (points.Count < 2)
				return;
			
			Vector v = BeginVector;
			double r = Radius;
			
			// Points are ordered by their angle from the begin vector, following the arc's
			// direction.
			points.Sort((p1, p2) => CompareAlongDirection(p1, p2, r, v));
		}
		
		public Point? Projection(in Point point2D)
		{
			return Circle.Projection(center, Radius, point2D);
		}
		
		public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
		{
			if (receiver == null)
				throw new ArgumentNullException("receiver", "receiver must not be null");
			
			Circle circle = Circle.CreateCircle(center, begin);
			
			if (IsFullCircle)
			{
				circle.ProcessSearchablePoints(receiver);
			}
			else
			{
				Point p1 = BeginPoint;
				Point p2 = EndPoint;
				
				receiver(p1, PointSnapTypes.Endpoint);
				receiver(p2, PointSnapTypes.Endpoint);
				receiver(circle.Center, PointSnapTypes.CenterPoint);
				
				circle.ProcessSearchablePoints((p, s) =>
				                               {
				                               	// Circle snap points that coincide with an endpoint
				                               	// are skipped, so no point is reported twice.
				                               	if (!p1.IsEpsilonEqual(p) && !p2.IsEpsilonEqual(p) && ProjectionPointIsOn(p))
				                               		receiver(p, PointSnapTypes.None);
				                               });
			}
		}
		
		ICurveBounded ICurveBounded.CutPart(in Point startPoint, in Point stopPoint)
		{
			return CutPart(startPoint, stopPoint);
		}
		
		double ICurve.Distance(in Point point2D)
		{
			return Distance(point2D);
		}
		
		Point ICurve.NearestPoint(in Point point2D)
		{
			return NearestPoint(point2D);
		}
		
		bool ICurve.PointIsOnCurve(in Point point2D)
		{
			return PointIsOnCurve(point2D);
		}
		
		Vector ICurve.TangentDirection(in Point point2D)
		{
			return TangentDirection(point2D);
		}
		
		IReproducible IReproducible.CreateMoved(in Vector vector2D)
		{
			return CreateMoved(vector2D);
		}
		
		bool ICurvePathBased.ProjectionPointIsOn(in Point point2D)
		{
			return ProjectionPointIsOn(point2D);
		}
		
		Point? IPointProjectionTarget.Projection(in Point point2D)
		{
			return Projection(point2D);
		}

		/// <summary>
		/// Creates an arc. The end point is expected on the circle through the begin point.
		/// </summary>
		private Arc(in Point center, in Point begin, in Point end, bool isClockwise)
		{
			this.center = center;
			this.begin = begin;
			this.end = end;
			this.isClockwise = isClockwise;
		}

		/// <summary>
		/// Vector from the center to the begin point.
		/// </summary>
		public Vector BeginVector => begin - center;

		/// <summary>
		/// Vector from the center to the end point.
		/// </summary>
		public Vector EndVector => end - center;

		/// <summary>
		/// True if begin and end point coincide: the arc is a full circle.
		/// </summary>
		public bool IsFullCircle => begin.IsEpsilonEqual(end);

		/// <summary>
		/// True for a full circle.
		/// </summary>
		public bool IsClosed => IsFullCircle;

		/// <summary>
		/// The point in the middle of the arc.
		/// </summary>
		public Point Midpoint
		{
			get
			{
				double half = 0.5 * Angle * (isClockwise ? -1.0 : 1.0);
				return center + Vector.FromAngle(BeginVector.Angle + half) * Radius;
			}
		}

		/// <summary>
		/// The bounding box: the end points and the quadrant points of the circle that lie on the arc.
		/// </summary>
		public Box Box
		{
			get
			{
				double r = Radius;
				var points = new List<Point> { begin, end };
				foreach (Vector axis in new[] { Vector.XAxis, Vector.YAxis, -Vector.XAxis, -Vector.YAxis })
				{
					Point p = center + axis * r;
					if (ProjectionPointIsOn(p))
						points.Add(p);
				}
				return Box.CreateBox(points);
			}
		}

		/// <summary>
		/// Creates an arc around center from begin to the end point projected onto the circle through
		/// begin. Equal begin and end give a full circle. Returns null for a zero radius or an end
		/// point at the center.
		/// </summary>
		public static Arc CreateArc(in Point center, in Point begin, in Point end, bool clockwise)
		{
			Vector beginVector = begin - center;
			Vector endVector = end - center;
			if (beginVector.IsNull || endVector.IsNull)
				return null;
			Point endOnCircle = center + endVector.LengthenedTo(beginVector.Length);
			return new Arc(center, begin, endOnCircle, clockwise);
		}

		/// <summary>
		/// Creates the arc from point1 to point2 that sweeps the given angle (radians, 0 &lt; angle &lt; 2 pi)
		/// in the given direction. Returns null for coinciding points or an angle out of range.
		/// </summary>
		public static Arc CreateArcBetween2Points(in Point point1, in Point point2, double angle, bool clockwise)
		{
			Vector chord = point2 - point1;
			if (chord.IsNull || angle <= Epsilon.AngleRadianEpsilon || angle >= MathTools.TwoPi - Epsilon.AngleRadianEpsilon)
				return null;
			// The center lies on the chord's perpendicular bisector, on the left for a counterclockwise
			// arc, at distance h / tan(angle / 2) (negative beyond a half circle).
			Vector normal = clockwise ? chord.Normalized.OrthogonalOnTheRight : chord.Normalized.OrthogonalOnTheLeft;
			double offset = 0.5 * chord.Length / Math.Tan(0.5 * angle);
			Point center = Point.Midpoint(point1, point2) + normal * offset;
			return new Arc(center, point1, point2, clockwise);
		}

		/// <summary>
		/// Creates the arc that starts at point1, passes point2 and ends at point3. Returns null for
		/// collinear or coinciding points.
		/// </summary>
		public static Arc CreateArcThroughPoints(in Point point1, in Point point2, in Point point3)
		{
			Vector a = point2 - point1;
			Vector b = point3 - point2;
			double cross = a.CrossProduct(b);
			if (Math.Abs(cross) < Epsilon.NumericEpsilon || a.IsNull || b.IsNull)
				return null;
			// Circumcenter of the triangle point1, point2, point3.
			Vector c = point3 - point1;
			double d = 2.0 * a.CrossProduct(c);
			double aa = a.DotProduct(a);
			double cc = c.DotProduct(c);
			Point center = point1 + new Vector((c.Y * aa - a.Y * cc) / d, (a.X * cc - c.X * aa) / d);
			return new Arc(center, point1, point3, cross < 0.0);
		}

		/// <summary>
		/// Transforms the arc. Only a uniform (similarity) transformation keeps an arc; others give null.
		/// A reflecting transformation reverses the direction.
		/// </summary>
		public Arc Transform(Trans trans)
		{
			if (trans == null)
				throw new ArgumentNullException("trans", "trans must not be null");
			if (!trans.IsUniform)
				return null;
			return new Arc(trans.Transform(center), trans.Transform(begin), trans.Transform(end), isClockwise != trans.IsReflecting);
		}

		/// <summary>
		/// Creates a transformed copy, see <see cref="Transform"/>.
		/// </summary>
		public IReproducible CreateTransformed(Trans trans)
		{
			return Transform(trans);
		}

		/// <summary>
		/// Creates the arc moved by a vector.
		/// </summary>
		public Arc Move(in Vector vector2D)
		{
			return new Arc(center + vector2D, begin + vector2D, end + vector2D, isClockwise);
		}

		/// <summary>
		/// Cuts the part between the projections of the two points onto the circle, in the arc's direction.
		/// </summary>
		public Arc CutPart(in Point startPoint, in Point stopPoint)
		{
			Point? start = Projection(startPoint);
			Point? stop = Projection(stopPoint);
			if (!start.HasValue || !stop.HasValue)
				return null;
			return new Arc(center, start.Value, stop.Value, isClockwise);
		}

		/// <summary>
		/// Distance from the point to the arc.
		/// </summary>
		public double Distance(in Point point2D)
		{
			return NearestPoint(point2D).Distance(point2D);
		}

		/// <summary>
		/// Nearest point of the arc: the projection onto the circle if it lies on the arc, otherwise the
		/// nearer end point.
		/// </summary>
		public Point NearestPoint(in Point point2D)
		{
			Point? projection = Projection(point2D);
			if (projection.HasValue && ProjectionPointIsOn(projection.Value))
				return projection.Value;
			return begin.Distance(point2D) <= end.Distance(point2D) ? begin : end;
		}

		/// <summary>
		/// Tangent in the arc's direction at the projection of the point.
		/// </summary>
		public Vector TangentDirection(in Point point2D)
		{
			Vector radius = point2D - center;
			return isClockwise ? radius.OrthogonalOnTheRight : radius.OrthogonalOnTheLeft;
		}

		/// <summary>
		/// True if the direction from the center to the point lies within the arc's sweep.
		/// </summary>
		public bool ProjectionPointIsOn(in Point point2D)
		{
			if (IsFullCircle)
				return true;
			Vector v = point2D - center;
			if (v.IsNull)
				return false;
			return GetSweptAngle(point2D, BeginVector) <= Angle + Epsilon.AngleRadianEpsilon;
		}

		private int CompareAlongDirection(Point point1, Point point2, double radius, Vector beginVector)
		{
			return GetSweptAngle(point1, beginVector).CompareTo(GetSweptAngle(point2, beginVector));
		}

		private double GetSweptAngle(in Point point, in Vector beginVector)
		{
			Vector v = point - center;
			double angle = isClockwise ? v.GetAngleCounterclockwise(beginVector) : beginVector.GetAngleCounterclockwise(v);
			// The begin point itself may come out just below a full turn.
			return angle >= MathTools.TwoPi - Epsilon.AngleRadianEpsilon ? 0.0 : angle;
		}
	}
}
