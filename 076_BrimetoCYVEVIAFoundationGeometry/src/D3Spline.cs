namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Brimeto.CYVEVIA.Foundation.Geometry.NurbsBook;
    /// <summary>
    /// NURBS spline implementation.
    /// </summary>
    public sealed partial class D3Spline : ID3CurveBounded, ID3Curve, ID3Reproducible, ID3Vectorizeable, ID3BoxBounded, ID3Reversible, ID3Spline, ID3ParametricCurve
    {
        private readonly int degree;
        private readonly ReadOnlyCollection<D3Point> controlPoints;
        private readonly ReadOnlyCollection<double> knots;
        private readonly ReadOnlyCollection<double> weights;

        /// <summary>
        /// Only counts are checked here; degree range and weights are not, which is why the public
        /// factories validate first and CreateUnchecked and ToSpline can reach here directly.
        /// </summary>
        private D3Spline(int degree, IList<D3Point> controlPoints, IList<double> knots, IList<double> weights)
        {
            if (controlPoints is null)
            {
                throw new ArgumentNullException("controlPoints", "control points must not be null");
            }

            if (knots is null)
            {
                throw new ArgumentNullException("knots", "knots must not be null");
            }

            if (controlPoints.Count < 2)
            {
                throw new ArgumentException("number of control points must be greater than one", "controlPoints");
            }

            if (degree >= controlPoints.Count)
            {
                throw new ArgumentException("number of control points must be greater than degree");
            }

            // A B-spline with n control points of degree p needs n + p + 1 knots, for example 5
            // points of degree 3 need 9 knots.
            if (knots.Count != controlPoints.Count + degree + 1)
            {
                throw new ArgumentException("number of knots must be the sum of number of points plus degree plus one");
            }

            this.degree = degree;
            // The lists are wrapped, not copied; callers that pass external lists copy them first
            // so later changes by the caller cannot alter the curve.
            this.controlPoints = new ReadOnlyCollection<D3Point>(controlPoints);
            this.knots = new ReadOnlyCollection<double>(knots);
            // A null weight list marks an unweighted spline; evaluation then uses the non-rational
            // formula.
            this.weights = weights is not null ? new ReadOnlyCollection<double>(weights) : null;
        }

        /// <summary>
        /// The degree of the NURBS spline curve. The degree is necessarily greather than one and less
        /// than or equal the number of control points.
        /// </summary>
        public int Degree => this.degree;

        /// <inheritdoc/>
        public double Length
        {
            get
            {
                // The angle step is 7.5 degrees in radians, finer than the 11.25 degrees used for
                // the box, so the summed chord length stays close to the arc length.
                var pointList = this.Vectorize(MathTools.DefaultAngleStep);
                if (pointList is null)
                {
                    return 0.0;
                }

                return PolylineTools.Length(pointList, false);
            }
        }

        /// <summary>
        /// The curve point in the parameter range at the begin.
        /// </summary>
        public D3Point BeginPoint => this.controlPoints[0];

        /// <summary>
        /// The curve point in the parameter range at the end.
        /// </summary>
        public D3Point EndPoint => this.controlPoints[this.controlPoints.Count - 1];

        /// <summary>
        /// The midpoint of the curve within the parameter range.
        /// </summary>
        public D3Point Midpoint => this.PointFromParameter(0.5);

        /// <summary>
        /// The smallest enclosing box containing the simple curve.
        /// </summary>
        public D3Box Box
        {
            get
            {
                // The angle step is 11.25 degrees in radians; coarser sampling is enough for an
                // enclosing box.
                var pointList = this.Vectorize(MathTools.FairAngleStep);
                if (pointList is not null)
                {
                    return D3Box.CreateBox(pointList);
                }

                // An empty box is returned when sampling fails, so callers always get a box.
                return new D3Box();
            }
        }

        /// <summary>
        /// The list of control points defining this curve.
        /// </summary>
        public IList<D3Point> ControlPoints => this.controlPoints;

        /// <summary>
        /// The knot list defining this curve.
        /// </summary>
        public IList<double> Knots => this.knots;

        /// <inheritdoc/>
        public IList<double> Weights => this.weights;

        /// <summary>
        /// Creates a new NonUniform rational B-spline curve without weights from control points
        /// and knots.
        /// </summary>
        /// <param name="degree">
        /// The degree of the NURBS spline curve.
        /// </param>
        /// <param name="controlPoints">
        /// The list of control points, must contain at leas two control points. The number of
        /// control points must be greater than the degree.
        /// </param>
        /// <param name="knots">
        /// The list of knots. The number of knots must be the sum of the number of control points
        /// plus the degree plus one.
        /// </param>
        /// <returns>
        /// The new non uniform rational b-spline instance or <see langword="null"/>
        /// if the parameters are not sufficient.
        /// </returns>
        public static D3Spline CreateUnweighted(
            int degree, IList<D3Point> controlPoints, IList<double> knots)
        {
            // Only degrees 2 to 12 are accepted; invalid input yields null here instead of the
            // constructor's exceptions.
            if (degree < 2 || degree > 12)
            {
                return null;
            }

            if (controlPoints is null || knots is null)
            {
                return null;
            }

            if (controlPoints.Count < 2 || degree >= controlPoints.Count)
            {
                return null;
            }

            if (knots.Count != degree + controlPoints.Count + 1)
            {
                return null;
            }

            // Copies keep the spline independent of later changes to the caller's lists.
            return new D3Spline(degree, CollectionTools.CreateCopy(controlPoints), CollectionTools.CreateCopy(knots), null);
        }

        /// <summary>
        /// Creates a new standard NonUniform rational B-spline curve without weights from control points.
        /// </summary>
        /// <param name="degree">
        /// The degree of the NURBS spline curve.
        /// </param>
        /// <param name="controlPoints">
        /// The list of control points, must contain at leas two control points. The number of
        /// control points must be greater than the degree.
        /// </param>
        /// <returns>
        /// The new non uniform rational b-spline instance or <see langword="null"/>
        /// if the parameters are not sufficient.
        /// </returns>
        public static D3Spline CreateStandardUnweighted(
            int degree, IList<D3Point> controlPoints)
        {
            // controlPoints is dereferenced before CreateUnweighted checks it, so a null list
            // throws here instead of returning null.
            var knots = CreateUniformKnotVector(degree, controlPoints.Count);
            return CreateUnweighted(degree, controlPoints, knots);
        }

        /// <summary>
        /// Creates a new NonUniform rational B-spline curve without weights from control points
        /// and knots.
        /// </summary>
        /// <param name="degree">
        /// The degree of the NURBS spline curve.
        /// </param>
        /// <param name="controlPoints">
        /// The list of control points, must contain at leas two control points. The number of
        /// control points must be greater than the degree.
        /// </param>
        /// <param name="knots">
        /// The list of knots. The number of knots must be the sum of the number of control points
        /// plus the degree plus one.
        /// </param>
        /// <param name="weights">
        /// The list of weights for NonUniform rational B-spline.
        /// </param>
        /// <returns>
        /// The new non uniform rational b-spline instance or <see langword="null"/>
        /// if the parameters are not sufficient.
        /// </returns>
        public static D3Spline CreateWeighted(
            int degree, IList<D3Point> controlPoints, IList<double> knots, IList<double> weights)
        {
            // The weight count is not compared with the control point count; Reverse substitutes
            // 1.0 for missing weights.
            if (degree < 2 || degree > 12)
            {
                return null;
            }

            if (controlPoints is null || knots is null || weights is null)
            {
                return null;
            }

            if (controlPoints.Count < 2 || degree >= controlPoints.Count)
            {
                return null;
            }

            if (knots.Count != degree + controlPoints.Count + 1)
            {
                return null;
            }

            return new D3Spline(
                    degree,
                    CollectionTools.CreateCopy(controlPoints),
                    CollectionTools.CreateCopy(knots),
                    CollectionTools.CreateCopy(weights));
        }

        /// <summary>
        /// Creates a new standard NonUniform rational B-spline curve without weights from control points
        /// and weights.
        /// </summary>
        /// <param name="degree">
        /// The degree of the NURBS spline curve.
        /// </param>
        /// <param name="controlPoints">
        /// The list of control points, must contain at leas two control points. The number of
        /// control points must be greater than the degree.
        /// </param>
        /// <param name="weights">
        /// The list of weights for NonUniform rational B-spline.
        /// </param>
        /// <returns>
        /// The new non uniform rational b-spline instance or <see langword="null"/>
        /// if the parameters are not sufficient.
        /// </returns>
        public static D3Spline CreateStandardWeighted(
            int degree, IList<D3Point> controlPoints, IList<double> weights)
        {
            // As in CreateStandardUnweighted, a null control point list throws here instead of
            // returning null.
            var knots = CreateUniformKnotVector(degree, controlPoints.Count);
            return CreateWeighted(degree, controlPoints, knots, weights);
        }

        /// <summary>
        /// Creates a cubic (degree=3) unweighted Bezier curve that interpolates a given list of points.
        /// </summary>
        /// <param name="fitPoints">
        /// The list of fit points. The interpolated curve passes through each
        /// point in the list.
        /// </param>
        /// <param name="tangentBegin">
        /// The tangent at the begin of the curve. If this parameter is <see langword="null"/> the
        /// tangent is estimated from the first and second fit point.
        /// </param>
        /// <param name="tangentEnd">
        /// The tangent at the end of the curve. If this parameter is <see langword="null"/> the
        /// tangent is estimated from the last and second to last fit point.
        /// </param>
        /// <returns>
        /// The Bezier curve or <see langword="null"/> if the parameters are not sufficient
        /// to create a curve.
        /// </returns>
        public static D3Spline CreateFromFitPoints(IList<D3Point> fitPoints, D3Vector? tangentBegin, D3Vector? tangentEnd)
        {
            if (fitPoints is null)
            {
                return null;
            }

            var points = CollectionTools.CreateCopy(fitPoints);
            // Consecutive equal points are removed first because interpolation through duplicate
            // fit points would create zero-length parameter steps.
            CollectionTools.RemoveEqual(points);

            // After removing duplicates, two distinct points are still required.
            if (points.Count < 2)
            {
                return null;
            }

            Nurbs.CalcGlobalInterpolationCubic(points, out var knots, out var cntrlPoints, tangentBegin, tangentEnd);
            // Degree 3 with two control points fails the degree check in CreateUnweighted, so the
            // result may be null.
            return CreateUnweighted(3, cntrlPoints, knots);
        }

        /// <summary>
        /// Creates a list of uniform knots based on the given degree and number of control points.
        /// </summary>
        /// <param name="degree">
        /// The degree of the NURBS spline curve.
        /// </param>
        /// <param name="controlPointsCount">
        /// The number of control points for the NURBS spline curve.
        /// </param>
        /// <returns>
        /// The knots.
        /// </returns>
        public static List<double> CreateUniformKnotVector(int degree, int controlPointsCount)
        {
            return Spline.CreateUniformKnotVector(degree, controlPointsCount);
        }

        /// <summary>
        /// Trys to parse a spline instance from a back slash separated string.
        /// </summary>
        /// <param name="value">
        /// The input string.
        /// </param>
        /// <returns>
        /// The spline value on success, <see langword="null"/> otherwise.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="value"/> is <see langword="null"/>.
        /// </exception>
        public static D3Spline TryParse(string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }

            string[] blocks = ParseStringTools.ParseBlocks(value);
            // The expected order is degree, control points, knots, weights, matching ToString.
            if (blocks is null || blocks.Length < 4)
            {
                return null;
            }

            if (!ParseStringTools.TryParseInteger(blocks[0], out var degree))
            {
                return null;
            }

            var controlPoints = CollectionTools.TryParseD3PointList(blocks[1]);
            if (controlPoints == null)
            {
                return null;
            }

            var knots = CollectionTools.TryParseDoubleList(blocks[2]);
            if (knots == null)
            {
                return null;
            }

            var weights = CollectionTools.TryParseDoubleList(blocks[3]);
            // An unparsable or missing weight block yields an unweighted spline instead of
            // failing.
            if (weights == null)
            {
                return CreateUnweighted(degree, controlPoints, knots);
            }

            return CreateWeighted(degree, controlPoints, knots, weights);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            var ps = new ParseStringTools(4);
            ps.AppendBlock(ParseStringTools.IntToString(this.degree));
            ps.AppendBlock(CollectionTools.ListToString(this.controlPoints));
            ps.AppendBlock(CollectionTools.ListToString(this.knots));
            // A null weight list is written through ListToString, so TryParse reads it back as an
            // unweighted spline.
            ps.AppendBlock(CollectionTools.ListToString(this.weights));
            return ps.ToString();
        }

        /// <inheritdoc/>
        public ID3CurveBounded CreateCut(double startParameter, double stopParameter)
        {
            return D3SplineCut.Create(this, startParameter, stopParameter);
        }

        /// <inheritdoc/>
        public D3Vector TangentDirection(in D3Point point3D)
        {
            var projection = new D3SplineProjection(this);
            var p = projection.ProjectionPair(in point3D);
            // If the projection fails the null vector is returned instead of a tangent.
            return p.HasValue ? this.TangentFromParameter(p.Value.Item2) : D3Vector.Null;
        }

        /// <inheritdoc/>
        public double Distance(in D3Point point3D)
        {
            return this.NearestPoint(in point3D).Distance(in point3D);
        }

        /// <inheritdoc/>
        public D3Point NearestPoint(in D3Point point3D)
        {
            // The ends are compared with the projection because the root search may miss a minimum
            // at an end or fail completely.
            var ds = point3D.Distance(this.BeginPoint);
            var de = point3D.Distance(this.EndPoint);
            var dnear = Math.Min(ds, de);
            var pod = this.Projection(in point3D);
            if (pod.HasValue && point3D.Distance(pod.Value) < dnear)
            {
                return pod.Value;
            }

            // Ties prefer the begin point.
            return ds <= de ? this.BeginPoint : this.EndPoint;
        }

        /// <inheritdoc/>
        public bool PointIsOnCurve(in D3Point point3D)
        {
            // A point counts as on the curve when its distance is below the space tolerance.
            return this.Distance(in point3D) < Epsilon.SpaceEpsilon;
        }

        /// <inheritdoc/>
        public List<D3Point> Vectorize(double angleStep)
        {
            var vectorizer = new D3SplineVectorize(this);
            if (!vectorizer.Create(angleStep))
            {
                return null;
            }

            return vectorizer.ToD3PointList();
        }

        /// <inheritdoc/>
        public List<D3Point> Vectorize(CurveTolerance tolerance)
        {
            if (tolerance is null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }

            // Only the angle part of the tolerance is used.
            return Vectorize(tolerance.AngleTolerance);
        }

        /// <inheritdoc/>
        public D3Spline Transform(D3Trans trans)
        {
            if (trans is null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            var tpoints = CollectionTools.CreateCopy(this.controlPoints);
            // Only control points are transformed; knots and weights stay the same, which is valid
            // for affine transforms of a NURBS curve.
            CollectionTools.Transform(tpoints, trans);
            return new D3Spline(
                    this.degree,
                    tpoints,
                    CollectionTools.CreateCopy(this.knots),
                    this.weights is not null ? CollectionTools.CreateCopy(this.weights) : null);
        }

        /// <inheritdoc/>
        public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);

        /// <inheritdoc/>
        public D3Spline Move(in D3Vector vector)
        {
            var tpoints = CollectionTools.CreateCopy(this.controlPoints);
            CollectionTools.Move(tpoints, vector);
            return new D3Spline(
                    this.degree,
                    tpoints,
                    CollectionTools.CreateCopy(this.knots),
                    this.weights is not null ? CollectionTools.CreateCopy(this.weights) : null);
        }

        /// <inheritdoc/>
        public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

        /// <summary>
        /// Creates a new spline with the reverse orientation. The begin and end is swapped.
        /// </summary>
        /// <returns>
        /// The new reversed spline or <see langword="null"/> if an error occurred.
        /// </returns>
        public D3Spline Reverse()
        {
            // This branch is only a guard; the constructor already requires at least three knots.
            if (this.knots.Count == 0)
            {
                return this;
            }

            var revKnots = new List<double>() { Capacity = this.knots.Count };
            // Knots are mirrored about the last knot, k' = kLast - k, so for knots 0,0,0,1,2,2,2
            // the reversed list is again 0,0,0,1,2,2,2 but in reversed spacing.
            var k = this.knots[this.knots.Count - 1];
            for (int i = this.knots.Count - 1; i >= 0; i--)
            {
                revKnots.Add(k - this.knots[i]);
            }

            List<double> revWeights = null;
            if (this.weights is not null)
            {
                // Weights are reversed alongside the control points so each point keeps its own
                // weight.
                revWeights = new List<double>() { Capacity = this.controlPoints.Count };
                for (int i = this.controlPoints.Count - 1; i >= 0; i--)
                {
                    // Missing weights are padded with 1.0 so the reversed list matches the control
                    // point count.
                    var w = i < this.weights.Count ? this.weights[i] : 1.0;
                    revWeights.Add(w);
                }
            }

            var revPoints = CollectionTools.CreateReversed(this.controlPoints);
            return new D3Spline(this.degree, revPoints, revKnots, revWeights);
        }

        /// <inheritdoc/>
        public ID3Reversible CreateReversed() => this.Reverse();

        /// <inheritdoc/>
        public D3Point PointFromParameter(double parameterValue)
        {
            // Parameters outside 0 to 1 are clamped to the end points; this assumes knots
            // normalized to that range.
            if (parameterValue <= 0.0)
            {
                return this.BeginPoint;
            }

            if (parameterValue >= 1.0)
            {
                return this.EndPoint;
            }

            var span = this.FindSpan(parameterValue);
            // A span past the last valid one would index beyond the control points, so the end
            // point is returned instead.
            if (span >= this.knots.Count - this.degree)
            {
                return this.EndPoint;
            }

            return this.PointFromParameter(span, parameterValue);
        }

        /// <summary>
        /// Gets the nearest point on the spline to the given point.
        /// </summary>
        /// <param name="point">
        /// A generic point.
        /// </param>
        /// <returns>
        /// The point on the spline if the projection succeeded or
        /// <see langword="null"/> if the projection failed.
        /// </returns>
        public D3Point? Projection(in D3Point point)
        {
            var projection = new D3SplineProjection(this);
            return projection.ProjectionPoint(in point);
        }

        /// <inheritdoc/>
        public D3Vector TangentFromParameter(double parameterValue)
        {
            this.TangentFromParameter(parameterValue, out var tangent, out _);
            return tangent;
        }

        /// <inheritdoc/>
        public Spline ToSpline()
        {
            // The z coordinate is dropped to make a planar spline; knots and weights are shared,
            // not copied.
            var points = new List<D3Point>() { Capacity = this.controlPoints.Count };
            foreach (var p in this.controlPoints)
            {
                points.Add(new D3Point(p.X, p.Y, 0.0));
            }

            return Spline.CreateUnchecked(new D3Spline(this.degree, points, this.knots, this.weights));
        }

        /// <summary>
        /// No range checks are made; callers must supply consistent data.
        /// </summary>
        internal static D3Spline CreateUnchecked(
            int degree, IList<D3Point> controlPoints, IList<double> knots, IList<double> weights)
        {
            return new D3Spline(degree, controlPoints, knots, weights);
        }

        internal D3Point PointFromParameter(int span, double parameterValue)
        {
            // The parameter is clamped into the knot range because the basis functions are defined
            // only there.
            if (parameterValue < this.knots[0])
            {
                parameterValue = this.knots[0];
            }

            if (parameterValue > this.knots[this.knots.Count - 1])
            {
                parameterValue = this.knots[this.knots.Count - 1];
            }

            // An empty weight list is treated like a missing one.
            if (this.weights is not null && this.weights.Count > 0)
            {
                return Nurbs.ComputeCurvePoint(
                        this.degree,
                        span,
                        parameterValue,
                        this.knots,
                        this.weights,
                        this.controlPoints);
            }

            return Nurbs.ComputeCurvePoint(this.degree, span, parameterValue, this.knots, this.controlPoints);
        }

        internal int FindSpan(double parameterValue)
        {
            // m is the knot count minus the degree; the result is capped at m.
            var m = this.knots.Count - this.degree;
            return Math.Min(m, Nurbs.FindSpan(m, this.degree, parameterValue, this.knots));
        }

        double ID3ParametricCurve.StartParameter => 0.0;

        double ID3ParametricCurve.StopParameter => 1.0;

        IList<double> ID3Spline.Knots => this.knots;

        /// <summary>
        /// Valid spans run from the degree up to the knot count minus degree minus one, which the
        /// vectorizer walks.
        /// </summary>
        int ID3Spline.StartSpan => this.degree;

        int ID3Spline.StopSpan => this.knots.Count - this.degree - 1;

        D3Point ID3Spline.PointFromParameter(int span, double parameterValue)
        {
            return this.PointFromParameter(span, parameterValue);
        }

        void ID3Spline.TangentFromParameter(double parameterValue, out D3Vector tangent, out D3Point point)
        {
            this.TangentFromParameter(parameterValue, out tangent, out point);
        }

        double ID3Curve.Distance(in D3Point point3D)
        {
            return this.Distance(in point3D);
        }

        D3Point ID3Curve.NearestPoint(in D3Point point3D)
        {
            return this.NearestPoint(in point3D);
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

        double ID3ParametricCurve.ParameterFromPoint(in D3Point point)
        {
            return this.ParameterFromPoint(point);
        }

        /// <summary>
        /// The spline is closed if begin and end point coincide.
        /// </summary>
        public bool IsClosed => this.BeginPoint == this.EndPoint;

        /// <summary>
        /// Tangent at the begin point.
        /// </summary>
        public D3Vector TangentBegin => this.TangentFromParameter(0.0);

        /// <summary>
        /// Tangent at the end point.
        /// </summary>
        public D3Vector TangentEnd => this.TangentFromParameter(1.0);

        /// <summary>
        /// Point and first derivative at the parameter; the derivative is taken by second-order differences
        /// (central, one-sided at the ends of the parameter range).
        /// </summary>
        public void TangentFromParameter(double parameterValue, out D3Vector tangent, out D3Point point)
        {
            const double h = 1e-5;
            var u = Math.Max(0.0, Math.Min(1.0, parameterValue));
            point = this.PointFromParameter(u);
            // Second-order differences: central inside the range, one-sided at its ends.
            if (u - h < 0.0)
            {
                tangent = (this.PointFromParameter(u + h).ToD3Vector() * 4.0 - point.ToD3Vector() * 3.0 - this.PointFromParameter(u + 2.0 * h).ToD3Vector()) / (2.0 * h);
            }
            else if (u + h > 1.0)
            {
                tangent = (point.ToD3Vector() * 3.0 - this.PointFromParameter(u - h).ToD3Vector() * 4.0 + this.PointFromParameter(u - 2.0 * h).ToD3Vector()) / (2.0 * h);
            }
            else
            {
                tangent = (this.PointFromParameter(u + h) - this.PointFromParameter(u - h)) / (2.0 * h);
            }
        }

        /// <summary>
        /// Parameter of the nearest point of the spline to the given point.
        /// </summary>
        public double ParameterFromPoint(in D3Point point)
        {
            var ds = point.Distance(this.BeginPoint);
            var de = point.Distance(this.EndPoint);
            var pair = new D3SplineProjection(this).ProjectionPair(in point);
            if (pair.HasValue && point.Distance(pair.Value.Item1) < Math.Min(ds, de))
            {
                return pair.Value.Item2;
            }

            return ds <= de ? 0.0 : 1.0;
        }

        /// <summary>
        /// Tests whether two splines describe the same curve in either direction.
        /// </summary>
        public static bool AreCongruent(D3Spline spline1, D3Spline spline2)
        {
            return AreEqual(spline1, spline2) || (!(spline2 is null) && AreEqual(spline1, spline2.Reverse()));
        }

        /// <summary>
        /// Tests whether two splines have the same degree, control points, knots and weights.
        /// </summary>
        public static bool AreEqual(D3Spline spline1, D3Spline spline2)
        {
            if (ReferenceEquals(spline1, spline2))
            {
                return true;
            }

            if (spline1 is null || spline2 is null || spline1.degree != spline2.degree
                || spline1.controlPoints.Count != spline2.controlPoints.Count || spline1.knots.Count != spline2.knots.Count)
            {
                return false;
            }

            for (var i = 0; i < spline1.controlPoints.Count; i++)
            {
                if (spline1.controlPoints[i] != spline2.controlPoints[i])
                {
                    return false;
                }
            }

            for (var i = 0; i < spline1.knots.Count; i++)
            {
                if (!spline1.knots[i].IsEpsilonEqual(spline2.knots[i], Epsilon.NumericEpsilon))
                {
                    return false;
                }
            }

            var w1 = spline1.weights != null && spline1.weights.Count > 0 ? spline1.weights : null;
            var w2 = spline2.weights != null && spline2.weights.Count > 0 ? spline2.weights : null;
            if (w1 == null || w2 == null)
            {
                return w1 == w2;
            }

            for (var i = 0; i < w1.Count; i++)
            {
                if (!w1[i].IsEpsilonEqual(w2[i], Epsilon.NumericEpsilon))
                {
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// A spline cutout from a base spline.
    /// </summary>
    public sealed partial class D3SplineCut : ID3CurveBounded, ID3Curve, ID3Reproducible, ID3Vectorizeable, ID3BoxBounded, ID3Reversible, ID3Spline, ID3ParametricCurve
    {
        private readonly D3Spline spline;
        private readonly double startParameter;
        private readonly double stopParameter;

        /// <summary>
        /// The cut parameters must satisfy 0 &lt;= start &lt; stop &lt;= 1.
        /// </summary>
        private D3SplineCut(D3Spline spline, double startParameter, double stopParameter)
        {
            this.spline = spline ?? throw new ArgumentNullException("spline", "spline must not be null");
            if (startParameter < 0.0)
            {
                throw new ArgumentException("start parameter must not be negative", "startParameter");
            }

            if (stopParameter > 1.0)
            {
                throw new ArgumentException("stop parameter must be less than or equal one", "stopParameter");
            }

            if (startParameter >= stopParameter)
            {
                throw new ArgumentException("start parameter must be less than stop parameter");
            }

            this.startParameter = startParameter;
            this.stopParameter = stopParameter;
        }

        /// <summary>
        /// The cut start parameter.
        /// </summary>
        public double StartParameter => this.startParameter;

        /// <summary>
        /// The cut stop parameter.
        /// </summary>
        public double StopParameter => this.stopParameter;

        /// <summary>
        /// The degree of the NURBS spline curve. The degree is necessarily greather than one and less
        /// than or equal the number of control points.
        /// </summary>
        public int Degree => this.spline.Degree;

        /// <inheritdoc/>
        public double Length
        {
            get
            {
                var pointList = this.Vectorize(MathTools.DefaultAngleStep);
                if (pointList is null)
                {
                    return 0.0;
                }

                return PolylineTools.Length(pointList, false);
            }
        }

        /// <summary>
        /// The curve point in the parameter range at the begin.
        /// </summary>
        public D3Point BeginPoint => this.spline.PointFromParameter(this.startParameter);

        /// <summary>
        /// The curve point in the parameter range at the end.
        /// </summary>
        public D3Point EndPoint => this.spline.PointFromParameter(this.stopParameter);

        /// <summary>
        /// The midpoint of the curve within the parameter range.
        /// </summary>
        public D3Point Midpoint => this.spline.PointFromParameter(0.5 * (this.startParameter + this.stopParameter));

        /// <summary>
        /// The tangent at the curve begin.
        /// </summary>
        public D3Vector TangentBegin => this.spline.TangentFromParameter(this.startParameter);

        /// <summary>
        /// The tangent at the curve end.
        /// </summary>
        public D3Vector TangentEnd => this.spline.TangentFromParameter(this.stopParameter);

        /// <summary>
        /// The smallest enclosing box containing the simple curve.
        /// </summary>
        public D3Box Box
        {
            get
            {
                var pointList = this.Vectorize(MathTools.FairAngleStep);
                if (pointList is null)
                {
                    return new D3Box();
                }

                return D3Box.CreateBox(pointList);
            }
        }

        internal D3Spline BaseSpline => this.spline;

        /// <summary>
        /// Trys to parse a spline cut instance from a back slash separated string.
        /// </summary>
        /// <param name="value">
        /// The input string.
        /// </param>
        /// <returns>
        /// The spline cut value on success, <see langword="null"/> otherwise.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="value"/> is <see langword="null"/>.
        /// </exception>
        public static D3SplineCut TryParse(string value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }

            string[] blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 3)
            {
                return null;
            }

            var spline = D3Spline.TryParse(blocks[0]);
            if (spline == null)
            {
                return null;
            }

            if (!ParseStringTools.TryParseDouble(blocks[1], out var startParameter) ||
                !ParseStringTools.TryParseDouble(blocks[2], out var stopParameter))
            {
                return null;
            }

            // Parameters the constructor would refuse give null.
            if (startParameter < 0.0 || stopParameter > 1.0 || startParameter >= stopParameter)
            {
                return null;
            }

            return new D3SplineCut(spline, startParameter, stopParameter);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            var ps = new ParseStringTools(4);
            ps.AppendBlock(this.spline.ToString());
            ps.AppendBlock(ParseStringTools.DoubleToString(this.startParameter));
            ps.AppendBlock(ParseStringTools.DoubleToString(this.stopParameter));
            return ps.ToString();
        }

        /// <inheritdoc/>
        public D3Vector TangentDirection(in D3Point point3D)
        {
            // The tangent comes from a projection on the whole base spline, so the point found may
            // lie outside the cut.
            return this.spline.TangentDirection(in point3D);
        }

        /// <inheritdoc/>
        public double Distance(in D3Point point3D)
        {
            return this.NearestPoint(in point3D).Distance(in point3D);
        }

        /// <inheritdoc/>
        public D3Point NearestPoint(in D3Point point3D)
        {
            var ds = point3D.Distance(this.BeginPoint);
            var de = point3D.Distance(this.EndPoint);
            var dnear = Math.Min(ds, de);
            // The projection runs on the cut itself, so the result is limited to the cut's spans.
            var projection = new D3SplineProjection(this);
            var pod = projection.ProjectionPoint(in point3D);
            if (pod.HasValue && point3D.Distance(pod.Value) < dnear)
            {
                return pod.Value;
            }

            return ds <= de ? this.BeginPoint : this.EndPoint;
        }

        /// <inheritdoc/>
        public bool PointIsOnCurve(in D3Point point3D)
        {
            return this.Distance(in point3D) < Epsilon.SpaceEpsilon;
        }

        /// <inheritdoc/>
        public List<D3Point> Vectorize(double angleStep)
        {
            var vectorizer = new D3SplineVectorize(this);
            if (!vectorizer.Create(angleStep))
            {
                return null;
            }

            return vectorizer.ToD3PointList();
        }

        /// <inheritdoc/>
        public List<D3Point> Vectorize(CurveTolerance tolerance)
        {
            if (tolerance is null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }

            return Vectorize(tolerance.AngleTolerance);
        }

        /// <inheritdoc/>
        public D3SplineCut Transform(D3Trans trans)
        {
            if (trans is null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }

            var tbase = this.spline.Transform(trans);
            if (tbase == null)
            {
                return null;
            }

            return new D3SplineCut(tbase, this.startParameter, this.stopParameter);
        }

        /// <inheritdoc/>
        public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);

        /// <inheritdoc/>
        public D3SplineCut Move(in D3Vector vector)
        {
            var tbase = this.spline.Move(vector);
            if (tbase == null)
            {
                return null;
            }

            return new D3SplineCut(tbase, this.startParameter, this.stopParameter);
        }

        /// <inheritdoc/>
        public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

        /// <summary>
        /// Creates a new curve with the reverse orientation. The begin and end is swapped.
        /// </summary>
        /// <returns>
        /// The new reversed curve or <see langword="null"/> if an error occurred.
        /// </returns>
        public D3SplineCut Reverse()
        {
            var tbase = this.spline.Reverse();
            if (tbase == null)
            {
                return null;
            }

            // Reversing maps a parameter u to 1 - u, so the cut 0.2 to 0.6 becomes 0.4 to 0.8.
            return new D3SplineCut(tbase, 1.0 - this.stopParameter, 1.0 - this.startParameter);
        }

        /// <inheritdoc/>
        public ID3Reversible CreateReversed() => this.Reverse();

        /// <inheritdoc/>
        public D3Point PointFromParameter(double parameterValue)
        {
            // Parameters outside the cut are clamped to the cut ends.
            if (parameterValue <= this.startParameter)
            {
                return this.BeginPoint;
            }

            if (parameterValue >= this.stopParameter)
            {
                return this.EndPoint;
            }

            return this.spline.PointFromParameter(parameterValue);
        }

        /// <summary>
        /// Gets the curve parameter from a given point on the real curve.
        /// </summary>
        /// <param name="point">
        /// The projection base point.
        /// </param>
        /// <returns>
        /// The curve parameter of the point on the base spline.
        /// The parameter is clamped into the cut interval.
        /// </returns>
        public double ParameterFromPoint(in D3Point point)
        {
            var parameter = this.spline.ParameterFromPoint(in point);
            if (parameter < this.startParameter)
            {
                return this.startParameter;
            }

            if (parameter > this.stopParameter)
            {
                return this.stopParameter;
            }

            return parameter;
        }

        /// <summary>
        /// Gets the nearest point on the curve to the given point.
        /// </summary>
        /// <param name="point">
        /// A generic point.
        /// </param>
        /// <returns>
        /// The point on the curve if the projection succeeded or
        /// <see langword="null"/> if the projection failed.
        /// </returns>
        public D3Point? Projection(in D3Point point)
        {
            var projection = new D3SplineProjection(this);
            return projection.ProjectionPoint(in point);
        }

        /// <inheritdoc/>
        public SplineCut ToSplineCut()
        {
            return SplineCut.CreateUnchecked(this);
        }

        internal static ID3CurveBounded Create(D3Spline spline, double startParameter, double stopParameter)
        {
            if (spline is null)
            {
                throw new ArgumentNullException(nameof(spline), "spline must not be null");
            }

            // Out-of-range parameters yield null here, while the constructor would throw.
            if (startParameter < 0.0 || stopParameter > 1.0)
            {
                return null;
            }

            // A cut covering the whole range within tolerance returns the base spline itself.
            if (startParameter < Epsilon.NumericEpsilon && stopParameter > 1.0 - Epsilon.NumericEpsilon)
            {
                return spline;
            }

            return new D3SplineCut(spline, startParameter, stopParameter);
        }

        internal static D3SplineCut CreateUnchecked(D3Spline spline, double startParameter, double stopParameter)
        {
            return new D3SplineCut(spline, startParameter, stopParameter);
        }

        IList<double> ID3Spline.Knots => ((ID3Spline)this.spline).Knots;

        /// <summary>
        /// The spans used for vectorizing are those containing the cut parameters, so the sampling
        /// can extend beyond the cut to the edges of these spans.
        /// </summary>
        int ID3Spline.StartSpan => this.spline.FindSpan(this.startParameter);

        int ID3Spline.StopSpan => this.spline.FindSpan(this.stopParameter);

        D3Point ID3Spline.PointFromParameter(int span, double parameterValue)
        {
            return this.spline.PointFromParameter(span, parameterValue);
        }

        void ID3Spline.TangentFromParameter(double parameterValue, out D3Vector tangent, out D3Point point)
        {
            this.spline.TangentFromParameter(parameterValue, out tangent, out point);
        }

        double ID3Curve.Distance(in D3Point point3D)
        {
            return this.Distance(in point3D);
        }

        D3Point ID3Curve.NearestPoint(in D3Point point3D)
        {
            return this.NearestPoint(in point3D);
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

        double ID3ParametricCurve.ParameterFromPoint(in D3Point point)
        {
            return this.ParameterFromPoint(point);
        }

        /// <summary>
        /// The cut is closed if begin and end point coincide.
        /// </summary>
        public bool IsClosed => this.BeginPoint == this.EndPoint;

        /// <summary>
        /// Tests whether two cuts describe the same curve piece in either direction.
        /// </summary>
        public static bool AreCongruent(D3SplineCut cut1, D3SplineCut cut2)
        {
            return AreEqual(cut1, cut2) || (!(cut2 is null) && AreEqual(cut1, cut2.Reverse()));
        }

        /// <summary>
        /// Tests whether two cuts have equal base splines and equal parameter ranges.
        /// </summary>
        public static bool AreEqual(D3SplineCut cut1, D3SplineCut cut2)
        {
            if (ReferenceEquals(cut1, cut2))
            {
                return true;
            }

            return !(cut1 is null) && !(cut2 is null)
                && D3Spline.AreEqual(cut1.spline, cut2.spline)
                && cut1.startParameter.IsEpsilonEqual(cut2.startParameter, Epsilon.NumericEpsilon)
                && cut1.stopParameter.IsEpsilonEqual(cut2.stopParameter, Epsilon.NumericEpsilon);
        }

        /// <summary>
        /// Point and first derivative at the parameter, clamped to the cut.
        /// </summary>
        public void TangentFromParameter(double parameterValue, out D3Vector tangent, out D3Point point)
        {
            var u = Math.Max(this.startParameter, Math.Min(this.stopParameter, parameterValue));
            this.spline.TangentFromParameter(u, out tangent, out point);
        }
    }
}
