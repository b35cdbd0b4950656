using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// 2D Spline curve.
    /// Instances of this type are immutable.
    /// </summary>
    /// <remarks>Thread safety: All thread accesses are safe (readonly data).</remarks>
    public sealed partial class Spline : ICurveBounded, ICurve, IReproducible, IVectorizeable, IBoxBounded, IReversible, IPointSearchable, IPointProjectionTarget
    {
        #region Private

        /// <summary>
        /// The 2D spline wraps a 3D spline. Every operation converts points to 3D and back.
        /// </summary>
        private readonly D3Spline baseSpline;

        #endregion

        #region Constructors

        private Spline(D3Spline baseSpline)
        {
            if (baseSpline == null)
                throw new System.ArgumentNullException("baseSpline");

            this.baseSpline = baseSpline;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <inheritdoc cref="ICurve.Length"/>
        /// </summary>
        public double Length
        {
            get { return baseSpline.Length; }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.IsClosed"/>
        /// </summary>
        public bool IsClosed
        {
            get { return baseSpline.IsClosed; }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.BeginPoint"/>
        /// </summary>
        public Point BeginPoint
        {
            get { return baseSpline.BeginPoint.ToPoint(); }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.EndPoint" />
        /// </summary>
        public Point EndPoint
        {
            get { return baseSpline.EndPoint.ToPoint(); }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.Midpoint"/>
        /// </summary>
        public Point Midpoint
        {
            get { return baseSpline.Midpoint.ToPoint(); }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.Box"/>
        /// </summary>
        public Box Box
        {
            get { return baseSpline.Box.ToBox(); }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.TangentBegin"/>
        /// </summary>
        public Vector TangentBegin
        {
            get { return baseSpline.TangentBegin.ToVector(); }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.TangentEnd" />
        /// </summary>
        public Vector TangentEnd
        {
            get { return baseSpline.TangentEnd.ToVector(); }
        }

        internal D3Spline BaseSpline
        {
            get { return baseSpline; }
        }

        #endregion
        #region Public constructors

        /// <summary>
        /// Creates a Spline with a degree, a given list of control points, a given list of knots.
        /// </summary>
        /// <param name="degree">degree of the Spline</param>
        /// <param name="controlPoints">list of control points</param>
        /// <param name="knots">list of knots</param>
        /// <returns>a new Spline on the succes, null if fail</returns>
        public static Spline CreateUnweighted(
                                        int degree,
                                        IList<Point> controlPoints,
                                        IList<double> knots)
        {
            if (controlPoints == null)
            {
                return null;
            }

            D3Spline result = D3Spline.CreateUnweighted(degree,
                         CollectionTools.ToD3PointList(controlPoints),
                         knots);

            if (result == null)
            {
                return null;
            }

            return new Spline(result);
        }

        /// <summary>
        /// Create an unweighted spline with a given degree and the list of control points.
        /// The nodes are standardized.
        /// </summary>
        public static Spline CreateStandardUnweighted(
                                        int degree,
                                        IList<Point> controlPoints)
        {
            // This dereferences the list before any null check, so a null list throws here rather
            // than returning null. For a degree below 2 or fewer than 2 points the knot list is
            // null, and that null is passed on to the unweighted factory.
            List<double> knots = CreateUniformKnotVector(degree, controlPoints.Count);

            return CreateUnweighted(degree, controlPoints, knots);
        }

        /// <summary>
        /// Creates a Spline with a given degree, a given list of control points, a given list of knots
        /// and a given list of weights.
        /// </summary>
        /// <param name="degree">degree of the Spline</param>
        /// <param name="controlPoints">list of control points</param>
        /// <param name="knots">list of knots</param>
        /// <param name="weights">list of weights</param>
        /// <returns>a new Spline on the succes, null if fail</returns>
        public static Spline CreateWeighted(
                                        int degree,
                                        IList<Point> controlPoints,
                                        IList<double> knots,
                                        IList<double> weights)
        {
            if (controlPoints == null)
            {
                return null;
            }

            D3Spline result = D3Spline.CreateWeighted(degree,
                         CollectionTools.ToD3PointList(controlPoints),
                         knots,
                         weights);

            if (result == null)
            {
                return null;
            }

            return new Spline(result);
        }

        /// <summary>
        /// Create a weighted spline with a given degree,
        /// the list of control points and the list of weights.
        /// The nodes are standardized.
        /// </summary>
        public static Spline CreateStandardWeighted(
                                        int degree,
                                        IList<Point> controlPoints,
                                        IList<double> weights)
        {
            List<double> knots = CreateUniformKnotVector(degree, controlPoints.Count);

            return CreateWeighted(degree, controlPoints, knots, weights);
        }

        /// <summary>
        /// Creates a Spline with a given degree, a given list of fit points,
        /// a parameter list, a tangent at first point and a tangent at last point.
        /// </summary>
        /// <param name="fitPoints">List of fit points</param>
        /// <param name="tangentBegin">Tangent at first point</param>
        /// <param name="tangentEnd">Tangent at last point</param>
        /// <returns>a new Spline on the succes, null if fail</returns>
        public static Spline CreateFromFitPoints(
                                            IList<Point> fitPoints,
                                            in Vector? tangentBegin,
                                            in Vector? tangentEnd)
        {
            if (fitPoints == null || fitPoints.Count < 2)
            {
                return null;
            }

            // An omitted tangent stays null, so the 3D fit decides the end condition itself.
            Nullable<D3Vector> tBegin = null;
            if (tangentBegin != null)
            {
                tBegin = new D3Vector((Vector)tangentBegin);
            }

            Nullable<D3Vector> tEnd = null;
            if (tangentEnd != null)
            {
                tEnd = new D3Vector((Vector)tangentEnd);
            }

            D3Spline result = D3Spline.CreateFromFitPoints(
                            CollectionTools.ToD3PointList(fitPoints),
                            tBegin,
                            tEnd);

            if (result == null)
            {
                return null;
            }

            return new Spline(result);
        }

        #endregion

        #region Static functions

        /// <summary>
        /// Return <c>true</c> if the two splines are the same object.
        /// </summary>
        public static bool AreEqual(Spline spline1, Spline spline2)
        {
            if (ReferenceEquals(spline1, spline2))
                return true;

            if (spline1 == null || spline2 == null)
                return false;

            // Compare d3Spline.
            return D3Spline.AreEqual(spline1.baseSpline, spline2.baseSpline);
        }

        /// <summary>
        /// Return <c>true</c> if two splines are geometrically equal.
        /// </summary>
        public static bool AreCongruent(Spline spline1, Spline spline2)
        {
            if (spline1 == null)
                throw new ArgumentNullException("spline1", "spline1 must not be null");
            if (spline2 == null)
                throw new ArgumentNullException("spline2", "spline2 must not be null");

            // Trivial case
            if (ReferenceEquals(spline1, spline2))
                return true;

            // This differs from AreEqual: null arguments throw here instead of returning false.
            return D3Spline.AreCongruent(spline1.baseSpline, spline2.baseSpline);
        }

        /// <summary>
        /// Create uniform knot vector for a given degree and control points.
        /// This algorithm makes proper result for B-spline (open degree B-spline).
        /// </summary>
        public static List<double> CreateUniformKnotVector(int degree, int controlPointsCount)
        {
            // Early out
            if (degree < 2 || controlPointsCount < 2)
                return null;

            // The total is n + degree + 1 knots: degree zeros, then n − degree + 1 uniform values
            // from 0 to 1, then degree ones. For example, degree 3 with 5 points gives 0,0,0, 0,½,1, 1,1,1.
            int size = controlPointsCount + degree + 1;
            List<double> knotVector = new List<double>();
            knotVector.Capacity = size;

            int i;
            // Degree KNOTS ARE EQUAL TO 0.0f
            for (i = 0; i < degree; i++)
            {
                knotVector.Add(0.0);
            }

            // Here are two kind of standard knot vectors
            int m = controlPointsCount - degree + 1;
            for (i = 0; i < m; i++)
            {
                knotVector.Add(i / (double)Math.Max(m - 1, 1));
            }

            // Degree KNOTS ARE EQUAL TO 1.0f
            for (i = 0; i < degree; i++)
            {
                knotVector.Add(1.0);
            }

            return knotVector;
        }

        #endregion
        #region Parsing methods

        /// <summary>
        /// Return the <see cref="Spline"/> which corresponds to a <see cref="String"/>.
        /// </summary>
        /// <returns>the new object, or <c>null</c> if there was an error</returns>
        public static Spline TryParse(string value)
        {
            #region Check arguments

            if (value == null)
                throw new ArgumentNullException("value", "value must not be null");

            #endregion

            string[] blocks = ParseStringTools.ParseBlocks(value);

            // 4 items expected
            if (blocks == null || blocks.Length < 4)
            {
                return null;
            }

            // Parse degree
            int degree;

            if (!ParseStringTools.TryParseInteger(
                    blocks[0], out degree))
            {
                return null;
            }

            // Parse control points
            List<Point> cPoints = CollectionTools.TryParsePointList(blocks[1]);

            if (cPoints == null)
            {
                return null;
            }

            // Parse knots
            List<double> knots = CollectionTools.TryParseDoubleList(blocks[2]);

            if (knots == null)
            {
                return null;
            }

            // Parse weights
            List<double> weights = CollectionTools.TryParseDoubleList(blocks[3]);

            D3Spline result;

            // Call method depending on the weights pass
            if (weights != null)
            {
                result = D3Spline.CreateWeighted(degree,
                        CollectionTools.ToD3PointList(cPoints),
                        knots,
                        weights);
            }
            else
            {
                result = D3Spline.CreateUnweighted(degree,
                        CollectionTools.ToD3PointList(cPoints),
                        knots);
            }

            if (result == null)
            {
                return null;
            }

            return new Spline(result);
        }

        /// <summary>
        /// Overrides <see cref="Object.ToString()"/>.
        /// </summary>
        /// <returns>The text specific for this class.</returns>
        public override string ToString()
        {
            ParseStringTools stb = new ParseStringTools(4);

            stb.AppendBlock(ParseStringTools.IntToString(this.baseSpline.Degree));
            // Control points are joined with '|' inside a single block, which is the format
            // TryParsePointList reads back.
            stb.AppendBlock(CollectionTools.BasicListToString(this.baseSpline.ControlPoints,
                    '|', delegate(D3Point p)
                    {
                        return p.ToPoint().ToString();
                    }));
            stb.AppendBlock(CollectionTools.ListToString(this.baseSpline.Knots));
            stb.AppendBlock(CollectionTools.ListToString(this.baseSpline.Weights));

            return stb.ToString();
        }

        #endregion
        #region ICurve members

        /// <sum>
        /// <inheritdoc cref="ICurve.TangentDirection"/>
        /// </sum>
        public Vector TangentDirection(in Point point2D)
        {
            D3Point point3d = new D3Point(point2D);

            D3Vector tangent = this.baseSpline.TangentDirection(point3d);

            return tangent.ToVector();
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.Distance"/>
        /// </summary>
        public double Distance(in Point point2D)
        {
            D3Point point3d = new D3Point(point2D);

            return this.baseSpline.Distance(point3d);
        }

        /// <sum>
        /// <inheritdoc cref="ICurve.NearestPoint"/>
        /// </sum>
        public Point NearestPoint(in Point point2D)
        {
            D3Point point3d = new D3Point(point2D);

            D3Point result = this.baseSpline.NearestPoint(point3d);

            return result.ToPoint();
        }

        /// <sum>
        /// <inheritdoc cref="ICurve.PointIsOnCurve"/>
        /// </sum>
        public bool PointIsOnCurve(in Point point2D)
        {
            D3Point point3d = new D3Point(point2D);

            return this.baseSpline.PointIsOnCurve(point3d);
        }

        /// <summary>
        /// Re-arrange points collection along the curve.
        /// </summary>
        /// <param name="points"></param>
        public void SortAlongDirection(List<Point> points)
        {
            if (points == null)
                throw new ArgumentNullException("points", "points must not be null");

            D3SplineVectorize vectorizedCurve = new D3SplineVectorize(this.baseSpline);

            // Vectorize the spline 
            if (vectorizedCurve.Create(2 * Math.PI / 48))
            {
                vectorizedCurve.SortAlongSpline(points);
            }
        }

        /// <summary>
        /// <inheritdoc cref="ICurve.Vectorize(double)"/>
        /// </summary>
        public List<Point> Vectorize(double angleStep)
        {
            List<D3Point> polyline3d = this.baseSpline.Vectorize(angleStep);

            if (polyline3d == null)
            {
                return null;
            }

            return CollectionTools.ToPointList(polyline3d);
        }

        /// <sum>
        /// <inheritdoc cref="ICurve.Vectorize(Geometry.CurveTolerance)"/>
        /// </sum>
        public List<Point> Vectorize(CurveTolerance tolerance)
        {
            List<D3Point> polyline3d = this.baseSpline.Vectorize(tolerance);

            if (polyline3d == null)
            {
                return null;
            }

            return CollectionTools.ToPointList(polyline3d);
        }

        #endregion

        /// <summary>
        /// Returns a new <see cref="Spline"/> resulting from transformation
        /// of this object by input transformation.
        /// </summary>
        /// <param name="trans">transformation</param>
        /// <returns>a new object</returns>
        public Spline Transform(Trans trans)
        {
            D3Trans trans3D = D3Trans.CreateFromTrans(trans);

            // A 2D transform that has no 3D form gives null rather than an exception.
            if (trans3D == null)
            {
                return null;
            }

            D3Spline result = this.baseSpline.Transform(trans3D);

            if (result == null)
                return null;

            return new Spline(result);
        }

        #region IReproducible Members

        /// <sum>
        /// <inheritdoc cref="IReproducible.CreateTransformed"/>
        /// </sum>
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }

        /// <sum>
        /// <inheritdoc cref="IReproducible.CreateMoved"/>
        /// </sum>
        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(in vector2D);
        }

        /// <sum>
        /// <inheritdoc cref="IReproducible.CreateMoved"/>
        /// </sum>
        IReproducible IReproducible.CreateMoved(in Vector vector2d)
        {
            return CreateMoved(in vector2d);
        }

        #endregion

        /// <summary>
        /// Returns a new <see cref="Spline"/> translated along specified vector of space.
        /// </summary>
        /// <param name="vector2D">deplacement vector</param>
        /// <returns>a new object</returns>
        public Spline Move(in Vector vector2D)
        {
            D3Vector vector3D = new D3Vector(in vector2D);

            // The moved spline is not null-checked, so a null result makes the constructor throw.
            return new Spline(this.baseSpline.Move(vector3D));
        }

        /// <summary>
        /// Returns a new <see cref="Spline"/> reversed direction
        /// </summary>
        public Spline Reverse()
        {
            D3Spline result = this.baseSpline.Reverse();

            if (result == null)
                return null;

            return new Spline(result);
        }

        #region IREversible Members

        /// <sum>
        /// <inheritdoc cref="IReversible.CreateReversed"/>
        /// </sum>
        public IReversible CreateReversed()
        {
            return Reverse();
        }

        #endregion

        #region Spline methods

        /// <summary>
        /// Evaluate a new 2D point from a 1D parameter
        /// on the spline.
        /// </summary>
        ///  <param name="parameterValue">a parameter depending from the previous order</param>
        public Point PointFromParameter(double parameterValue)
        {
            return this.baseSpline.PointFromParameter(parameterValue).ToPoint();
        }

        /// <summary>
        /// Evaluate the 1D parameter from a point on the spline.
        /// </summary>
        ///  <param name="point">a point on the spline</param>
        public double ParameterFromPoint(in Point point)
        {
            D3Point point3D = new D3Point(in point);

            return this.baseSpline.ParameterFromPoint(point3D);
        }

        /// <summary>
        /// Evaluate the projection point of a point on to the spline.
        /// Return null if the projection point is distance with the spline.
        /// </summary>
        ///  <returns>Projection point is in the Plane of spline.</returns>
        public Point? Projection(in Point point2D)
        {
            D3Point point3d = new D3Point(point2D);

            D3Point? result = this.baseSpline.Projection(point3d);

            if (result != null)
            {
                point3d = (D3Point)result;

                return point3d.ToPoint();
            }

            return null;
        }

        /// <summary>
        /// Evaluate a new 2D vector from a 1D parameter on
        /// the spline.<br />
        /// <b>Note : </b> To have an unit vector, you have to project it
        /// in the plane of the spline.
        /// </summary>
        ///  <param name="parameterValue">a parameter depending from the previous order</param>
        public Vector TangentFromParameter(double parameterValue)
        {
            return this.baseSpline.TangentFromParameter(parameterValue).ToVector();
        }

        /// <summary>
        /// Convert to a D3Spline.
        /// </summary>
        public D3Spline ToD3Spline()
        {
            // The internal instance is returned directly rather than a copy.
            return this.baseSpline;
        }

        /// <summary>
        /// Convert to a 3d spline
        /// </summary>
        public D3Spline ToD3Spline(double z)
        {
            // The lift to height z is done as a translation along Z, which assumes the stored
            // spline lies at height 0.
            D3Vector move = new D3Vector(0, 0, z);

            return this.baseSpline.Move(move);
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

            // A spline snaps only to its end points. No midpoint or center is offered.
            receiver(BeginPoint, PointSnapTypes.Endpoint);
            receiver(EndPoint, PointSnapTypes.Endpoint);
        }
        #endregion

        /// <summary>
        /// This skips the factory validation. The constructor still rejects a null spline.
        /// </summary>
        internal static Spline CreateUnchecked(D3Spline baseSpline)
        {
            return new Spline(baseSpline);
        }

        #region ICurveBounded Members

        /// <sum>
        /// <inheritdoc cref="ICurveBounded.CutPart"/>
        /// </sum>
        ICurveBounded ICurveBounded.CutPart(in Point startPoint, in Point stopPoint)
        {
            return this.CutPart(startPoint, stopPoint);
        }

        #endregion

        #region ICurve Members

        /// <sum>
        /// Distance to a point.
        /// </sum>
        double ICurve.Distance(in Point point2D)
        {
            return Distance(in point2D);
        }

        /// <sum>
        /// Nearest point from a point.
        /// </sum>
        Point ICurve.NearestPoint(in Point point2D)
        {
            return NearestPoint(in point2D);
        }

        /// <sum>
        /// Gets a value indicating whether a point is on the curve.
        /// </sum>
        bool ICurve.PointIsOnCurve(in Point point2D)
        {
            return PointIsOnCurve(in point2D);
        }

        /// <sum>
        /// Gets a direction that is tangent to the curve.
        /// </sum>
        Vector ICurve.TangentDirection(in Point point2D)
        {
            return TangentDirection(in point2D);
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
            return this.Projection(in point2D);
        }

        #endregion

        /// <summary>
        /// Cuts the part between the parameters of the nearest spline points to the two points. For a
        /// start point after the stop point the part of the reversed spline is returned; for a closed
        /// spline this would trim across the seam, and null is returned.
        /// </summary>
        public ICurveBounded CutPart(in Point startPoint, in Point stopPoint)
        {
            double u1 = baseSpline.ParameterFromPoint(new D3Point(startPoint));
            double u2 = baseSpline.ParameterFromPoint(new D3Point(stopPoint));
            ID3CurveBounded cut;
            if (u1 <= u2)
            {
                cut = D3SplineCut.Create(baseSpline, u1, u2);
            }
            else
            {
                if (baseSpline.IsClosed)
                    return null;
                cut = D3SplineCut.Create(baseSpline.Reverse(), 1.0 - u1, 1.0 - u2);
            }

            if (cut is D3SplineCut splineCut)
                return splineCut.ToSplineCut();
            return cut is D3Spline spline ? CreateUnchecked(spline) : null;
        }
    }
}
