using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Straight line between two points.
    /// </summary>
    public sealed partial class Line : ICurveBounded, ICurve, IReproducible, IVectorizeable, IBoxBounded, IReversible, IPointSearchable, ICurvePathBased, IPointProjectionTarget
    {
        #region Private 

        private readonly Point begin;
        private readonly Point end;

        #endregion

        #region Constructor

        /// <summary>
        /// Straight line between <span class='param'>This Line</span> and <span class='param'>end.</span>
        /// </summary>
        public Line(in Point begin, in Point end)
        {
            this.begin = begin;
            this.end = end;
        }

        /// <summary>
        /// Straight line between <span class='param'>This Line</span> and <span class='param'>end.</span>
        /// </summary>
        public Line(double beginX, double beginY, double endX, double endY)
        {
            this.begin = new Point(beginX, beginY);
            this.end = new Point(endX, endY);
        }

        /// <summary>
        /// Straight line between <span class='param'>This Line</span> and <span class='param'>end.</span>
        /// </summary>
        /// <param name="point"></param>
        public Line(in Point point)
        {
            // A line built from one point has zero length. Vector-based operations such as sorting
            // then take an early exit.
            this.begin = point;
            this.end = point;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the length.
        /// </summary>
        /// <value>The length.</value>
        public double Length
        {
            get { return this.begin.Distance(in this.end); }
        }

        /// <summary>
        /// always returns false.
        /// </summary>
        /// <value><c>true</c> if this instance is closed; otherwise, <c>false</c>.</value>
        public bool IsClosed
        {
            get { return false; }
        }

        /// <summary>
        /// caster beginning point of the curve
        /// </summary>
        public Point BeginPoint { get { return this.begin; } }

        /// <summary>
        /// caster end point of the curve
        /// </summary>
        public Point EndPoint { get { return this.end; } }

        /// <summary>
        /// caster Midpoint point of the curve
        /// </summary>
        public Point Midpoint { get { return Point.Midpoint(in this.begin, in this.end); } }

        /// <summary>
        /// axis aligned bounding box, the smallest axis aligned box capable of containing this whole object.
        /// </summary>
        public Box Box { get { return Box.CreateBox(in this.begin, in this.end); } }

        /// <summary>
        /// mathematical equation of the curve
        /// </summary>
        public ICurvePath CurvePath { get { return Straight.CreateStraight(in this.begin, in end); } }
        #endregion

        #region Static constructors
        /// <summary>
        /// Create a line.
        /// </summary>
        /// <param name="beginX">The begin X.</param>
        /// <param name="beginY">The begin Y.</param>
        /// <param name="endX">The end X.</param>
        /// <param name="endY">The end Y.</param>
        /// <returns></returns>
        public static Line CreateLine(double beginX, double beginY, double endX, double endY)
        {
            Point begin = new Point(beginX, beginY);
            Point end = new Point(endX, endY);
            return new Line(begin, end);
        }

        /// <summary>
        /// Create a line
        /// </summary>
        /// 
        /// <returns></returns>
        public static Line CreateLine(in Point begin, in Point end)
        {
            return new Line(in begin, in end);
        }

        #endregion

        #region Static functions

        /// <sum>
        /// Evaluates the distance from a point to a line
        /// </sum>
        /// <param name="begin">line begin</param>
        /// <param name="end">line end</param>
        /// <param name="point">point</param>
        public static double Distance(in Point begin, in Point end, in Point point)
        {
            Point p = NearestPoint(in begin, in end, in point);
            return p.Distance(in point);
        }
        #endregion

        #region Parsing methods

        /// <summary>
        /// Return the <see cref="Line"/> which corresponds to a <see cref="String"/>.
        /// </summary>
        /// <returns>the new object, or <c>null</c> if there was an error</returns>
        public static Line TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value", "value must not be null");

            string[] blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 2)
            {
                // 2 items expected
                return null;
            }

            Point begin;
            if (!Point.TryParse(blocks[0], out begin))
            {
                // Error while parsing first point
                return null;
            }

            Point end;
            if (!Point.TryParse(blocks[1], out end))
            {
                // Error while parsing second point
                return null;
            }

            return new Line(begin, end);
        }

        /// <summary>
        /// Overrides <see cref="Object.ToString()"/>.
        /// </summary>
        /// <returns>The text specific for this class.</returns>
        public override string ToString()
        {
            ParseStringTools stb = new ParseStringTools(2);

            stb.AppendBlock(this.begin.ToString());
            stb.AppendBlock(this.end.ToString());

            return stb.ToString();
        }
        #endregion

        #region Methods dealing with points on the line

        /// <sum>
        /// Evaluate the distance from a point to a line
        /// </sum>
        public double Distance(in Point point2D)
        {
            return this.NearestPoint(in point2D).Distance(in point2D);
        }

        /// <sum>
        /// Evaluate the nearest point from a point
        /// </sum>
        public Point NearestPoint(in Point point2D)
        {
            return NearestPoint(in this.begin, in end, in point2D);
        }
        #endregion

        /// <summary>
        /// Compute the reversed line.
        /// </summary>
        public Line Reverse()
        {
            return new Line(this.end, this.begin);
        }

        #region IREversible Members

        /// <sum>
        /// Create a new reversed object.
        /// </sum>
        public IReversible CreateReversed()
        {
            return Reverse();
        }
        #endregion

        /// <summary>
        /// Returns a new <see cref="Line"/> resulting from transformation
        /// of this object by input transformation.
        /// </summary>
        /// <param name="trans">transformation</param>
        /// <returns>a new object</returns>
        public Line Transform(Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException("trans", "trans must not be null");

            Point pt1 = trans.Transform(this.begin);
            Point pt2 = trans.Transform(this.end);
            return new Line(pt1, pt2);
        }
        #region IReproducible Members

        /// <sum>
        /// Create a new transformed object.
        /// </sum>
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }
        #endregion

        #region IReproducible Members

        /// <sum>
        /// Create a new object moved of a vector.
        /// </sum>
        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(vector2D);
        }
        #endregion

        /// <sum>
        /// Gets the polyline that approximates the line.
        /// </sum>
        public List<Point> Vectorize(double angleStep)
        {
            List<Point> points = new List<Point>();
            points.Add(this.begin);
            points.Add(this.end);
            return points;
        }

        /// <sum>
        /// Gets the polyline that approximates the line.
        /// </sum>
        /// <param name="tolerance">The tolerance.</param>
        public List<Point> Vectorize(CurveTolerance tolerance)
        {
            // A straight segment needs no tolerance, so the result is always just the two end
            // points.
            return this.Vectorize(0);
        }

        /// <summary>
        /// Re-arrange points collection along a direction.
        /// </summary>
        /// <param name="points"></param>
        public void SortAlongDirection(List<Point> points)
        {
            if (points == null)
                throw new ArgumentNullException("points", "points must not be null");

            // Early out
            if (points.Count < 2)
                return;

            Vector v = this.Vector;

            // Early out
            if (v.IsNullVector(Epsilon.NumericEpsilon))
                return;

            // The points are ordered by their dot product with the line's direction, which is
            // their signed position along it. The origin is the reference, so only the order has
            // meaning. List.Sort is not stable, so points with equal projections may swap.
            points.Sort(delegate(Point p1, Point p2)
                {
                    double d1 = v.Dot(new Vector(p1));
                    double d2 = v.Dot(new Vector(p2));
                    return d1.CompareTo(d2);
                });
        }

        #region Projection operations

        /// <summary>
        /// Projection of a point on to line.
        /// </summary>
        /// <returns>1. Projection point is in the Plane of line.<br />
        /// 2. This feature can always return a valid point because the
        /// line is a 2D object.</returns>
        public Point? Projection(in Point point2D)
        {
            // The projection is onto the infinite straight line, not clipped to the segment, so
            // the result can lie beyond either end.
            return Straight.Projection(begin, Vector, point2D);
        }

        /// <sum>
        /// Checks if the given point, supposed to be in the same plane, 
        /// is located along segment in-between end points, or equals to one of them.
        /// </sum>
        public bool ProjectionPointIsOn(in Point point2D)
        {
            // This uses the default space tolerance. Call the overload to give a different
            // tolerance.
            return ProjectionPointIsOn(begin, end, in point2D, Epsilon.SpaceEpsilon);
        }

        /// <sum>
        /// Checks if the given point, supposed to be in the same plane, 
        /// is located along segment in-between end points, or equals to one of them.
        /// </sum>
        public bool ProjectionPointIsOn(in Point point2D, double epsilon)
        {
            return ProjectionPointIsOn(begin, end, in point2D, epsilon);
        }

        #endregion

        #region Relationship operations

        /// <summary>
        /// Gives true if both lines are parallel, false if not.
        /// </summary>
        public bool IsParallelTo(Line line)
        {
            if (line == null)
                throw new ArgumentNullException("line", "line must not be null");
            Vector v1 = this.Vector;
            Vector v2 = line.Vector;
            // Lines pointing in opposite directions also go to the vector parallel test. The
            // result depends on how the vector test treats them.
            return v1.IsParallelTo(in v2);
        }
        #endregion

        #region Methods dealing with points on object

        /// <sum>
        /// Iterate on all snapping points of the element.
        /// </sum>
        /// <param name="receiver">The action to perform on every searchable point.</param>
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException("receiver", "receiver must not be null");

            receiver(BeginPoint, PointSnapTypes.Endpoint);
            receiver(EndPoint, PointSnapTypes.Endpoint);
            receiver(Midpoint, PointSnapTypes.Midpoint);
        }
        #endregion

        #region ICurveBounded Members

        /// <sum>
        /// Cuts a part of this curve.
        /// </sum>
        ICurveBounded ICurveBounded.CutPart(in Point startPoint, in Point stopPoint)
        {
            return this.CutPart(in startPoint, in stopPoint);
        }
        #endregion

        #region ICurve Members

        /// <sum>
        /// Distance to a point.
        /// </sum>
        double ICurve.Distance(in Point point2D)
        {
            return this.Distance(in point2D);
        }

        /// <sum>
        /// Nearest point from a point.
        /// </sum>
        Point ICurve.NearestPoint(in Point point2D)
        {
            return this.NearestPoint(in point2D);
        }

        /// <sum>
        /// Gets a value indicating whether a point is on the curve.
        /// </sum>
        bool ICurve.PointIsOnCurve(in Point point2D)
        {
            return this.PointIsOnCurve(in point2D);
        }

        /// <sum>
        /// Gets a direction that is tangent to the curve.
        /// </sum>
        Vector ICurve.TangentDirection(in Point point2D)
        {
            return this.TangentDirection(in point2D);
        }

        #endregion

        #region IReproducible Members

        /// <sum>
        /// Create a new object moved of a vector.
        /// </sum>
        IReproducible IReproducible.CreateMoved(in Vector vector2D)
        {
            return this.CreateMoved(in vector2D);
        }

        #endregion

        #region ICurvePathBased Members

        /// <sum>
        /// Checks if the point is on the "support" curvePath. for line it is on line
        /// </sum>
        bool ICurvePathBased.ProjectionPointIsOn(in Point point2D)
        {
            return this.ProjectionPointIsOn(in point2D);
        }

        #endregion

        #region IPointProjectionTarget Members

        /// <sum>
        /// This method projects a point in the plane of the entity and checks if the projection is also on
        /// the entity itself. If not, the method returns null.
        /// </sum>
        /// <param name="point">The point to project on the entity</param>
        Point? IPointProjectionTarget.Projection(in Point point2D)
        {
            Point? projected = Projection(in point2D);
            if (projected.HasValue && !ProjectionPointIsOn(projected.Value))
                return null;
            return projected;
        }

        #endregion

        /// <summary>
        /// The vector from the begin to the end point.
        /// </summary>
        public Vector Vector { get { return this.end - this.begin; } }

        /// <summary>
        /// True if begin and end point coincide.
        /// </summary>
        public bool IsNull { get { return this.Vector.IsNull; } }

        /// <summary>
        /// Direction at the begin point (the line vector).
        /// </summary>
        public Vector TangentBegin { get { return this.Vector; } }

        /// <summary>
        /// Direction at the end point (the line vector).
        /// </summary>
        public Vector TangentEnd { get { return this.Vector; } }

        /// <summary>
        /// Nearest point on the segment from begin to end to the given point.
        /// </summary>
        public static Point NearestPoint(in Point begin, in Point end, in Point point)
        {
            Vector v = end - begin;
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
        /// Checks if the projection of the point onto the straight through begin and end lies between
        /// them, within epsilon.
        /// </summary>
        public static bool ProjectionPointIsOn(in Point begin, in Point end, in Point point, double epsilon)
        {
            Vector v = end - begin;
            double length = v.Length;
            if (length < epsilon)
                return begin.Distance(in point) < epsilon;
            double position = (point - begin).DotProduct(v) / length;
            return position > -epsilon && position < length + epsilon;
        }

        /// <summary>
        /// Create a new line moved by a vector.
        /// </summary>
        public Line Move(in Vector vector2D)
        {
            return new Line(this.begin + vector2D, this.end + vector2D);
        }

        /// <summary>
        /// Gets a value indicating whether a point is on the segment.
        /// </summary>
        public bool PointIsOnCurve(in Point point2D)
        {
            return this.Distance(in point2D) < Epsilon.SpaceEpsilon;
        }

        /// <summary>
        /// The direction of the line, the same at every point.
        /// </summary>
        public Vector TangentDirection(in Point point2D)
        {
            return this.Vector;
        }

        /// <summary>
        /// Cuts the part between the projections of the two points onto the line.
        /// </summary>
        public Line CutPart(in Point startPoint, in Point stopPoint)
        {
            Point? start = this.Projection(in startPoint);
            Point? stop = this.Projection(in stopPoint);
            if (!start.HasValue || !stop.HasValue)
                return null;
            return new Line(start.Value, stop.Value);
        }
    }
}
