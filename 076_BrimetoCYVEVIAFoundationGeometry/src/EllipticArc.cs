using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// 2D Elliptic arc on an arbitrary plane.
    /// Instances of this type are immutable.
    /// </summary>
    /// <remarks>Thread safety: All thread accesses are safe (readonly data).</remarks>
    public sealed partial class EllipticArc : ICurveBounded, ICurve, IReproducible, IVectorizeable, IBoxBounded, IReversible, IPointSearchable, ICurvePathBased, IPointProjectionTarget
    {
        #region Private 

        private readonly Ellipse baseEllipse;
        private readonly double startParameter;
        private readonly double stopParameter;

        #endregion

        #region Constructors

        /// <summary>
        /// Private constructor from base ellipse, start and stop angles.
        /// </summary>
        /// <param name="ellipse">base ellipse must not be <c>null</c></param>
        /// <param name="startParameter">angle from the ellipse of start point ([0, 2π[, in radians)</param>
        /// <param name="stopParameter">angle from the ellipse of stop point ([0, 2π[, in radians)</param>
        /// <returns></returns>
        private EllipticArc(Ellipse ellipse, double startParameter, double stopParameter)
        {
            if (ellipse == null)
                throw new System.ArgumentNullException("ellipse", "ellipse must not be null");

            baseEllipse = ellipse;

            // Both angles are folded into [0, 2π[ here, so callers may pass any value, including
            // negatives or angles above 2π; the range, midpoint and containment logic below relies
            // on this normalized form.
            this.startParameter = MathTools.NormAngle(startParameter);
            this.stopParameter = MathTools.NormAngle(stopParameter);

            // Equal start and stop angles are read as the whole ellipse, never as an empty arc.
            // For example 0 and 2π normalize to 0 and 0 and so give a full arc. After this the
            // stop parameter can be exactly 2π, which is the only value outside [0, 2π[.
            if (NumberExtensions.IsEpsilonEqual(this.startParameter, this.stopParameter, Epsilon.NumericEpsilon))
            {
                this.startParameter = 0;
                this.stopParameter = MathTools.TwoPi;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The base ellipse
        /// </summary>
        public Ellipse BaseEllipse
        {
            get { return baseEllipse; }
        }

        /// <summary>
        /// Start angle on the base ellipse ([0, 2π[, in radians)
        /// </summary>
        public double StartParameter
        {
            get { return startParameter; }
        }

        /// <summary>
        /// Stop angle on the base ellipse ([0, 2π[, in radians)
        /// </summary>
        public double StopParameter
        {
            get { return stopParameter; }
        }

        /// <summary>
        /// Parameter range from start to end ([0, 2π[, in radians)
        /// </summary>
        public double ParameterRange
        {
            get
            {
                // Start and stop are both normalized, so a negative difference means the arc wraps
                // through angle 0 and 2π is added. For example start 5.5 and stop 0.5 give -5.0 +
                // 2π ≈ 1.283.
                double range = (stopParameter - startParameter);
                // The difference is never zero here, because the constructor turns equal angles
                // into the pair 0 and 2π, which gives a range of exactly 2π.
                return (range > 0) ? range : range + MathTools.TwoPi;
            }
        }

        /// <summary>
        /// <c>true</c> if this arc is part of a circle, <c>false</c> otherwise.
        /// </summary>
        public bool IsCircleArc
        {
            get { return baseEllipse.IsCircle; }
        }

        /// <summary>
        /// <c>true</c> if this arc is defined in clockwise direction, <c>false</c> otherwise.
        /// </summary>
        public bool IsClockwise
        {
            get { return baseEllipse.IsClockwise; }
        }

        /// <summary>
        /// List of curve points on <b>X</b> and <b>Y</b> where derivative of the
        /// curve is equal to zero.
        /// </summary>
        public List<Point> ExtremaPoints
        {
            get
            {
                List<Point> pList = new List<Point>();
                // At most two extrema per coordinate axis pass the checks below, and the bounding
                // box later adds begin and end, so six entries are enough.
                pList.Capacity = 6;

                Vector axis1 = BaseEllipse.Axis1;
                Vector axis2 = BaseEllipse.Axis2;

                // Element i holds the X or Y component of both axes. Each coordinate of a point on
                // the ellipse is treated on its own, through these two axis components.
                double[] parametricValues1 = new double[] { axis1.X, axis1.Y };
                double[] parametricValues2 = new double[] { axis2.X, axis2.Y };

                for (int i = 0; i < parametricValues1.Length; i++)
                {
                    double a, b, c, d;

                    Ellipse.EllipseGetExtension(parametricValues1[i], parametricValues2[i],
                                                           out a, out b, out c, out d);

                    // When the coordinate barely varies along the ellipse, its extrema carry no
                    // useful information, so that axis is skipped.
                    if (b - a <= Epsilon.SpaceEpsilon)
                        continue;

                    // Only parameters inside the arc's sweep become extrema. Parameters on the
                    // unused part of the ellipse would widen the bounding box wrongly.
                    if (ParameterIsInRange(c))
                    {
                        Point p1 = this.BaseEllipse.PointFromParameter(c);
                        pList.Add(p1);
                    }

                    if (ParameterIsInRange(d))
                    {
                        Point p2 = this.BaseEllipse.PointFromParameter(d);
                        pList.Add(p2);
                    }
                }

                return pList;
            }

        }

        #endregion

        /// <summary>
        /// length of the elliptical arc
        /// </summary>
        public double Length
        {
            get
            {
                if (IsCircleArc)
                {
                    double radius = BaseEllipse.Axis1.Length;
                    // On a circle the arc length is the swept angle times the radius. For example,
                    // a half circle of radius 2 gives π × 2 ≈ 6.283.
                    return this.ParameterRange * radius;
                }
                else
                {
                    double semiMajorAxisLength = this.BaseEllipse.Axis1.Length;
                    double semiMinorAxisLength = this.BaseEllipse.Axis2.Length;

                    double startAngle = this.StartParameter;
                    // The end angle is start plus range, not the stored stop parameter, so it can
                    // exceed 2π when the arc wraps. This keeps the interval increasing for the
                    // integration.
                    double endAngle = startAngle + this.ParameterRange;

                    return EllipseLengthCalculator.Calculate(semiMajorAxisLength, semiMinorAxisLength, startAngle, endAngle);
                }
            }
        }

        /// <summary>
        /// <c>true</c> if the arc covers the whole ellipse, <c>false</c> otherwise.
        /// </summary>
        public bool IsClosed
        {
            // This holds only when the parameters are 0 and 2π, the pair the constructor produces
            // for equal angles. Other full arcs always end up in exactly that form.
            get { return NumberExtensions.IsEpsilonEqual(Math.Abs(stopParameter - startParameter), MathTools.TwoPi, Epsilon.NumericEpsilon); }
        }

        /// <summary>
        /// caster beginning point of the curve
        /// </summary>
        public Point BeginPoint
        {
            get { return baseEllipse.PointFromParameter(startParameter); }
        }

        /// <summary>
        /// caster end point of the curve
        /// </summary>
        public Point EndPoint
        {
            get { return baseEllipse.PointFromParameter(stopParameter); }
        }

        /// <summary>
        /// caster midpoint of the curve
        /// </summary>
        public Point Midpoint
        {
            // The midpoint angle can exceed 2π when the arc wraps, and is passed on without
            // normalizing.
            get { return baseEllipse.PointFromParameter(startParameter + 0.5 * ParameterRange); }
        }

        /// <summary>
        /// axis aligned bounding box, the smallest axis aligned box capable of containing this whole object.
        /// </summary>
        public Box Box
        {
            get
            {
                // ExtremaPoints builds a new list on each call, so adding begin and end here does
                // not change any shared state.
                List<Point> points = this.ExtremaPoints;
                // The axis extrema alone miss the arc's end points, which can lie anywhere inside
                // the box. Both lists are needed to get the tight bounds.
                points.Add(this.BeginPoint);
                points.Add(this.EndPoint);
                return Box.CreateBox(points);
            }
        }

        /// <sum>
        /// Tangent direction at beginning of curve.
        /// </sum>
        public Vector TangentBegin
        {
            get { Point point = this.BeginPoint; return TangentDirection(in point); }
        }

        /// <sum>
        /// Tangent direction at end of curve.
        /// </sum>
        public Vector TangentEnd
        {
            get { Point point = this.EndPoint; return TangentDirection(in point); }
        }

        /// <summary>
        /// Reflects the curve mathematical equation in a <see cref="Geometry.CurvePath"/> object.
        /// </summary>
        public ICurvePath CurvePath
        {
            get { return baseEllipse; }
        }

        #region Static constructors

        /// <summary>
        /// Public constructor from center, two axis vectors and start and stop angles.
        /// </summary>
        /// <param name="center"></param>
        /// <param name="axis1">first radius vector</param>
        /// <param name="axis2">second radius vector</param>
        /// <param name="startParameter">angle from the ellipse of start point ( [0, 2π[, in radians )</param>
        /// <param name="stopParameter">angle from the ellipse of stop point ( [0, 2π[, in radians )</param>
        /// <returns></returns>
        public static EllipticArc CreateArc(in Point center, in Vector axis1, in Vector axis2,
                                                        double startParameter, double stopParameter)
        {
            // A zero axis or a pair of non-orthogonal axes gives null, not an exception. This
            // differs from the overload below, which throws on a null ellipse.
            if (axis1.IsNull || axis2.IsNull)
                return null;

            if (!axis1.IsOrthogonalTo(in axis2))
                return null;

            Ellipse baseEllipse = Ellipse.CreateEllipse(in center, in axis1, in axis2);

            if (baseEllipse == null)
                return null;

            return new EllipticArc(baseEllipse, startParameter, stopParameter);
        }

        /// <summary>
        /// Public constructor from base ellipse and start and stop angles.
        /// </summary>
        /// <param name="baseEllipse">base ellipse must not be <c>null</c></param>
        /// <param name="startParameter">angle from the ellipse of start point (in radians)</param>
        /// <param name="stopParameter">angle from the ellipse of stop point (in radians)</param>
        /// <returns></returns>
        public static EllipticArc CreateArc(Ellipse baseEllipse, double startParameter,
                                                        double stopParameter)
        {
            if (baseEllipse == null)
                throw new ArgumentNullException("baseEllipse", "base ellipse must not be null");

            return new EllipticArc(baseEllipse, startParameter, stopParameter);
        }

        /// <summary>
        /// Create an elliptic arc from a circle arc.
        /// </summary>
        public static EllipticArc CreateFromCircleArc(Arc arc)
        {
            if (arc == null)
                throw new ArgumentNullException("arc", "arc must not be null");

            // The circle arc's begin vector becomes the first axis, so the begin point sits at
            // parameter 0 on the new ellipse.
            Vector radiusVector = arc.BeginVector;
            if (radiusVector.IsNull)
                return null;

            // The second axis is turned toward the arc's own direction of travel, so increasing
            // the parameter follows the circle arc.
            Vector orthogonal = arc.IsClockwise ? radiusVector.OrthogonalOnTheRight
                                                  : radiusVector.OrthogonalOnTheLeft;

            Ellipse baseEllipse = Ellipse.CreateEllipse(arc.Center, in radiusVector, in orthogonal);
            // The end parameter is recovered from the end point and not from the arc's angle. Null
            // here means the point could not be placed on the ellipse.
            double? endParameter = baseEllipse.ParameterFromPoint(arc.EndPoint);

            if (!endParameter.HasValue)
                return null;

            return new EllipticArc(baseEllipse, 0, endParameter.Value);
        }

        /// <summary>
        /// Create a full arc from a base ellipse.
        /// </summary>
        /// <param name="baseEllipse"></param>
        /// <returns></returns>
        public static EllipticArc CreateFullArc(Ellipse baseEllipse)
        {
            if (baseEllipse == null)
                throw new ArgumentNullException("baseEllipse", "base ellipse ellipse must not be null");

            return new EllipticArc(baseEllipse, 0, MathTools.TwoPi);
        }

        #endregion

        #region Static functions

        /// <summary>
        /// Return <c>true</c> if the twoarcs are the same object.
        /// </summary>
        public static bool AreEqual(EllipticArc arc1, EllipticArc arc2)
        {
            if (ReferenceEquals(arc1, arc2))
                return true;

            if (arc1 == null || arc2 == null)
                return false;

            // Parameters are compared directly, so two arcs covering the same points are unequal
            // when their ellipses are parameterized differently.
            if (!NumberExtensions.IsEpsilonEqual(arc1.startParameter, arc2.startParameter, Epsilon.NumericEpsilon))
                return false;

            if (!NumberExtensions.IsEpsilonEqual(arc1.stopParameter, arc2.stopParameter, Epsilon.NumericEpsilon))
                return false;

            return Ellipse.AreEqual(arc1.baseEllipse, arc2.baseEllipse);
        }
        #endregion

        #region Parsing methods

        /// <summary>
        /// Return the <see cref="EllipticArc"/> which corresponds to a <see cref="String"/>.
        /// </summary>
        /// <returns>the new object, or <c>null</c> if there was an error</returns>
        public static EllipticArc TryParse(string value)
        {
            #region Check arguments

            if (value == null)
                throw new ArgumentNullException("value", "value must not be null");
            #endregion

            string[] blocks = ParseStringTools.ParseBlocks(value);

            // 3 items expected
            if (blocks == null || blocks.Length < 3)
            {
                return null;
            }

            // Parse base ellipse
            Ellipse ellipse = Ellipse.TryParse(blocks[0]);

            if (ellipse == null)
            {
                return null;
            }

            // Parse start parameter
            double start;

            if (!ParseStringTools.TryParseDouble(blocks[1], out start))
            {
                return null;
            }

            // Parse stop parameter
            double stop;

            if (!ParseStringTools.TryParseDouble(blocks[2], out stop))
            {
                return null;
            }

            // Angles read from text are normalized by the constructor, so a round trip through
            // ToString can return different stored values than the text held, though they describe
            // the same arc.
            return new EllipticArc(ellipse, start, stop);
        }

        /// <summary>
        /// Overrides <see cref="Object.ToString()"/>.
        /// </summary>
        /// <returns>The text specific for this class.</returns>
        public override string ToString()
        {
            ParseStringTools stb = new ParseStringTools(4);

            stb.AppendBlock(this.baseEllipse.ToString());
            stb.AppendBlock(ParseStringTools.DoubleToString(startParameter));
            stb.AppendBlock(ParseStringTools.DoubleToString(stopParameter));

            return stb.ToString();
        }
        #endregion

        #region Methods dealing with points on the ELLIPSE

        /// <summary>
        /// calcul de la dérivée en un pooint du plan donné
        /// </summary>
        /// <param name="point2D">point donné</param>
        public Vector TangentDirection(in Point point2D)
        {
            return BaseEllipse.TangentDirection(point2D);
        }

        /// <sum>
        /// distance from point2D to arc
        /// </sum>
        public double Distance(in Point point2D)
        {
            Point point = this.NearestPoint(point2D);
            return point.Distance(in point2D);
        }

        #endregion

        /// <summary>
        /// Compute the reversed elliptic arc.
        /// </summary>
        public EllipticArc Reverse()
        {
            Ellipse ellipse = this.baseEllipse.Reverse();

            if (ellipse == null)
                return null;

            // The base ellipse is reversed, and each angle is mirrored as 2π − θ with start and
            // stop swapped, so the reversed arc covers the same points. For example start 0.5 and
            // stop 2.0 give start 2π−2.0 and stop 2π−0.5.
            return new EllipticArc(ellipse, MathTools.TwoPi - this.stopParameter, MathTools.TwoPi - this.startParameter);
        }

        #region IREversible Members

        /// <summary>
        /// Create a new reversed object.
        /// </summary>
        public IReversible CreateReversed()
        {
            return this.Reverse();
        }
        #endregion

        /// <summary>
        /// Returns a new <see cref="EllipticArc"/> resulting from transformation
        /// of this object by input transformation.
        /// </summary>
        /// <param name="trans">transformation</param>
        /// <returns>a new object</returns>
        public EllipticArc Transform(Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException("trans", "trans must not be null");

            Ellipse ellipse = this.baseEllipse.Transform(trans);

            if (ellipse == null)
                return null;

            // The parameters are copied unchanged, which assumes the transformed ellipse keeps the
            // same parameterization as the original.
            return new EllipticArc(ellipse, this.startParameter, this.stopParameter);
        }
        #region IReproducible Members

        /// <summary>
        /// Create a new transformed object.
        /// </summary>
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }
        #endregion

        /// <summary>
        /// Returns a new <see cref="EllipticArc"/> translated along specified vector of space.
        /// </summary>
        /// <param name="vector">deplacement vector</param>
        /// <returns>a new ARC object</returns>
        public EllipticArc Move(in Vector vector)
        {
            // The result of Move is not null-checked, unlike in Transform and Reverse. A null
            // ellipse here makes the constructor throw.
            Ellipse ellipse = this.baseEllipse.Move(vector);

            return new EllipticArc(ellipse, this.startParameter, this.stopParameter);
        }

        #region IReproducible Members

        /// <summary>
        /// Create a new object moved of a vector.
        /// </summary>
        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(vector2D);
        }
        #endregion

        /// <summary>
        /// Vectorization method on the <see cref="Ellipse"/>.
        /// </summary>
        /// <param name="angleStep">Step value for iterations on rotations angles. 
        /// It can be modified by the size of the base ellipse in the algorithm.</param>
        public List<Point> Vectorize(double angleStep)
        {
            // modify step in case of little ellipses
            return InternalVectorize(this.BaseEllipse.GetVectorizeAngleStep(angleStep));
        }

        /// <summary>
        /// Vectorizes.
        /// </summary>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns></returns>
        public List<Point> Vectorize(CurveTolerance tolerance)
        {
            if (tolerance == null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }

            return this.InternalVectorize(this.BaseEllipse.GetVectorizeAngleStep(tolerance));
        }

        /// <summary>
        /// Project point in Arc2D and return projection point
        /// </summary>
        /// <param name="point2D">Point to be projected</param>
        public Point NearestPoint(in Point point2D)
        {
            Point? projection = this.baseEllipse.Projection(point2D);

            // An ellipse projection that falls outside the sweep is discarded. The nearer end
            // point is used instead.
            if (projection.HasValue && PointIsInRange(projection.Value))
                return projection.Value;

            Point bPoint = BeginPoint;
            Point ePoint = EndPoint;
            double bDist = bPoint.Distance(in point2D);

            // On a tie the begin point is returned.
            return ePoint.Distance(in point2D) < bDist ? ePoint : bPoint;
        }

        /// <sum>
        /// Project point in Ellipse and return projection point
        /// </sum>
        /// <param name="point2D">Point to be projected</param>
        /// <returns>1. This feature can return null, if the projection point can't be computed. 
        /// 2. The return Point is in the Plane of Ellipse.</returns>
        public Point? Projection(in Point point2D)
        {
            return this.baseEllipse.Projection(point2D);
        }

        /// <sum>
        /// Returns true if the given parameter value is in the parametrization range of the curve.
        /// </sum>
        /// <param name="parameterValue">The parameter value to test.</param>
        /// <returns></returns>
        public bool ParameterIsInRange(double parameterValue)
        {
            // The input is folded into [0, 2π[ before comparing. The % operator keeps the sign of
            // the input, so negative values need the correction that follows.
            double angle = parameterValue % MathTools.TwoPi;

            if (angle < 0)
                angle += MathTools.TwoPi;

            // Both ends are matched within an epsilon first, so points at the ends still count as
            // inside despite rounding.
            if (NumberExtensions.IsEpsilonEqual(angle, this.startParameter, Epsilon.NumericEpsilon))
            {
                return true;
            }

            if (NumberExtensions.IsEpsilonEqual(angle, stopParameter, Epsilon.NumericEpsilon))
            {
                return true;
            }

            // This is the angle measured forward from the start, with wrapping handled. It lies in
            // the sweep when it does not exceed the range.
            double range = angle - startParameter;

            if (range < 0)
                range += MathTools.TwoPi;

            return range <= this.ParameterRange;
        }

        /// <sum>
        /// Returns true if the projection of the given point on the entity's 
        /// natural geometrical support is strictly in the parametrization 
        /// range of the current entity.
        /// </sum>
        /// <param name="worldPoint">World point to test.</param>
        public bool PointIsInRange(in Point worldPoint)
        {
            double? parameter = this.baseEllipse.ParameterFromPoint(in worldPoint);
            if (!parameter.HasValue)
                return false;

            return this.ParameterIsInRange(parameter.Value);
        }

        /// <sum>
        /// Iterate on all snapping points of the element.
        /// </sum>
        /// <param name="receiver">The action to perform on every searchable point.</param>
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException("receiver", "receiver must not be null");

            Ellipse ellipse = baseEllipse;

            // A closed arc snaps to every point of its ellipse. An open arc adds its two ends and
            // the center, and then keeps only those ellipse snap points that lie on the arc.
            if (IsClosed)
            {
                ellipse.ProcessSearchablePoints(receiver);
            }
            else
            {
                Point p1 = BeginPoint;
                Point p2 = EndPoint;
                receiver(p1, PointSnapTypes.Endpoint);
                receiver(p2, PointSnapTypes.Endpoint);
                receiver(ellipse.Center, PointSnapTypes.CenterPoint);
                ellipse.ProcessSearchablePoints((Point p, PointSnapTypes t) =>
                {
                    if (arcContainsPoint(p1, p2, p))
                        receiver(p, t);
                });
            }
        }

        #region Internal methods

        /// <summary>
        /// Method of vectorization between two values of angle.
        /// </summary>
        /// <param name="astep">iteration angle step</param>
        private List<Point> InternalVectorize(double astep)
        {
            double range = this.ParameterRange;
            // The step count is rounded, then forced to at least 2. The returned list therefore
            // always has at least three points, even for tiny arcs or a huge step.
            int nb = (int)Math.Round(range / astep);

            if (nb < 2)
                nb = 2;

            List<Point> points = new List<Point>();
            points.Capacity = 1 + nb;
            double angle = startParameter;
            // The step is recomputed so the last sample lands exactly at start plus range. For
            // example, a range of π with astep 0.5 gives nb 6 and a step of about 0.524.
            double step = range / nb;

            // The loop runs nb+1 times, so the list holds both end points. The angle is not
            // normalized and can pass 2π.
            for (int i = 0; i <= nb; i++)
            {
                points.Add(this.baseEllipse.PointFromParameter(angle));
                angle += step;
            }

            return points;
        }
        #endregion

        #region ICurveBounded Members

        /// <sum>
        /// Cuts a part of this curve.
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
        /// Checks if the point is on the "support" curvePath. for elliptic arc it is on full ellipse.
        /// </sum>
        bool ICurvePathBased.ProjectionPointIsOn(in Point point2D)
        {
            return ProjectionPointIsOn(in point2D);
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
        /// Returns true if the point lies on the arc.
        /// </summary>
        public bool PointIsOnCurve(in Point point2D)
        {
            return Distance(in point2D) < Epsilon.SpaceEpsilon;
        }

        /// <summary>
        /// Returns true if the projection of the point onto the base ellipse lies within the arc.
        /// </summary>
        public bool ProjectionPointIsOn(in Point point2D)
        {
            Point? projection = this.baseEllipse.Projection(point2D);
            return projection.HasValue && PointIsInRange(projection.Value);
        }

        /// <summary>
        /// Cuts the part of the base ellipse between the parameters of the two points, in the
        /// arc's direction.
        /// </summary>
        public EllipticArc CutPart(in Point startPoint, in Point stopPoint)
        {
            double? start = this.baseEllipse.ParameterFromPoint(startPoint);
            double? stop = this.baseEllipse.ParameterFromPoint(stopPoint);
            if (!start.HasValue || !stop.HasValue)
                return null;
            return new EllipticArc(this.baseEllipse, start.Value, stop.Value);
        }

        /// <summary>
        /// Sorts the points by their parameter, measured from the start parameter forward.
        /// </summary>
        public void SortAlongDirection(List<Point> points)
        {
            if (points == null)
                throw new ArgumentNullException("points", "points must not be null");
            if (points.Count < 2)
                return;
            points.Sort((p1, p2) => GetRelativeParameter(p1).CompareTo(GetRelativeParameter(p2)));
        }

        private double GetRelativeParameter(in Point point)
        {
            double range = (this.baseEllipse.ParameterFromPoint(point) ?? this.startParameter) - this.startParameter;
            if (range < 0)
                range += MathTools.TwoPi;
            return range;
        }

        /// <summary>
        /// True if the point lies within the parameter range of the arc; the end points are given for
        /// the snap filter and count as inside.
        /// </summary>
        private bool arcContainsPoint(in Point beginPoint, in Point endPoint, in Point point)
        {
            return point.IsEpsilonEqual(beginPoint) || point.IsEpsilonEqual(endPoint) || PointIsInRange(point);
        }
    }
}
