using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

	/// <summary>
	/// Describes an arc or a full circle in 3D
	/// </summary>
	/// <remarks>
	/// Creation methods <see cref="CreateArc"/>, <see cref="CreateCircle"/>, <see cref="CreateCircleArc"/> and <see cref="CreateFullArc"/>.
	/// The start and the stop parameter are defined relatively to the base ellipse. In order to adapted a parameter to the interval <b>[0; 2*π]</b>, the stored normalized parameters are provided.
	/// </remarks>
	public sealed partial class D3Arc : ID3CurveBounded, ID3Curve, ID3Reproducible, ID3Vectorizeable, ID3BoxBounded, ID3Reversible, ID3CurvePathBased {

		// MARK: Fields

		private readonly D3Ellipse baseEllipse; //the (3D) base ellipse
		/// <summary>
		/// Kept normalized by the constructor; equal values are widened to the full range 0 to 2*π.
		/// </summary>
		private readonly double startParameter; //the start parameter in R
		private readonly double stopParameter; //the stop parameter in R

		// MARK: Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="D3Arc"/> class using a base ellipse
		/// and the start-parameter and the stop-parameter
		/// </summary>
		/// <param name="ellipse">The base ellipse</param>
		/// <param name="startParameter">The start parameter</param>
		/// <param name="stopParameter">The stop parameter</param>
		/// <exception cref="ArgumentNullException">If the ellipse is null</exception>
		private D3Arc(D3Ellipse ellipse, double startParameter, double stopParameter) {
			this.baseEllipse = ellipse ?? throw new ArgumentNullException(nameof(ellipse), "ellipse must not be null");
			// Inputs may be any real angle; after normalization the stop parameter can be smaller
			// than the start parameter, and ParameterRange then wraps across zero.
			this.startParameter = MathTools.NormAngle(startParameter);
			this.stopParameter = MathTools.NormAngle(stopParameter);
			// Start and stop parameters that coincide after normalization mean a full ellipse, not
			// an empty arc. A zero-length arc therefore cannot be represented, and a full arc
			// always ends up as the range from 0 to 2*π.
			if (this.startParameter.IsEpsilonEqual(this.stopParameter, Epsilon.NumericEpsilon)) {
				this.startParameter = 0.0;
				this.stopParameter = 2.0 * Math.PI;
			}
		}

		// MARK: Properties

		/// <summary>
		/// The <see cref="D3Ellipse"/> on which this arc is defined
		/// </summary>
		public D3Ellipse BaseEllipse {
			get {
				return baseEllipse;
			}
		}

		/// <summary>
		/// The start parameter. See <see cref="ID3CurvePathBased.StartParameter"/>
		/// </summary>
		public double StartParameter {
			get {
				return startParameter;
			}
		}

		/// <summary>
		/// The stop parameter. See <see cref="ID3CurvePathBased.StopParameter"/>
		/// </summary>
		public double StopParameter {
			get {
				return stopParameter;
			}
		}

		/// <summary>
		/// Gets the normal or normalized <see cref="D3Vector.ZAxis"/>.
		/// </summary>
		public D3Vector Normal {
			get {
				return baseEllipse.Normal;
			}
		}

		/// <summary>
		/// The parameter range, which can be greater
		/// than 2*π for full arcs
		/// </summary>
		public double ParameterRange {
			get {
				// A negative difference means the arc passes through parameter zero. Example:
				// start 3π/2 and stop π/2 give -π, which becomes π. A full arc stored as 0 and 2*π
				// keeps a difference of 2*π.
				double diff = stopParameter - startParameter;
				if (diff > 0) {
					return diff;
				}
				return diff + 2 * Math.PI;
			}
		}

		/// <summary>
		/// Gets true if the check is passed that this <see cref="baseEllipse"/>
		/// is a circle
		/// </summary>
		public bool IsCircleArc {
			get {
				return baseEllipse.IsCircle;
			}
		}

		/// <summary>
		/// Gets a 3D points list that are extrema (that is maximum and minimum
		/// values at x-axis, y-axis and z-axis) of this arc
		/// </summary>
		public List<D3Point> ExtremaPoints {
			get {
				// Capacity 8 leaves room for up to six extrema plus the begin and end points that
				// Box appends.
				List<D3Point> result = new List<D3Point>() {Capacity = 8 };
				var axis1 = baseEllipse.Axis1;
				var axis2 = baseEllipse.Axis2;
				double[] list1 = { axis1.X, axis1.Y, axis1.Z };
				double[] list2 = { axis2.X, axis2.Y, axis2.Z };
				for (int i = 0; i < list1.Length; i++) {
					// Each coordinate along the ellipse is a*cos t + b*sin t, so its extreme
					// parameters come from the components of the two axes.
					Ellipse.EllipseGetExtension(list1[i], list2[i], out double min, out double max, out double param1, out double param2);
					// A coordinate that does not vary, such as z on a horizontal ellipse, has no
					// distinct extrema and adds no points.
					if (max - min > Epsilon.SpaceEpsilon) {
						if (ParameterIsInRange(param1)) {
							result.Add(baseEllipse.PointFromParameter(param1));
						}
						if (ParameterIsInRange(param2)) {
							result.Add(baseEllipse.PointFromParameter(param2));
						}
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Gets the length along the arc. If the arc is a circle arc, the value is the parameter range times the radius.
		/// </summary>
		public double Length {
			get {
				// Circle arcs use the exact formula r*θ. Elliptic arcs need numeric integration,
				// and the end value must be start plus the range, so that arcs wrapping across
				// zero stay monotonic.
				if (IsCircleArc) {
					double r = baseEllipse.Axis1.Length;
					return ParameterRange * r;
				} else {
					double r1 = baseEllipse.Axis1.Length;
					double r2 = baseEllipse.Axis2.Length;
					double t1 = StartParameter;
					double t2 = t1 + ParameterRange;
					return EllipseLengthCalculator.Calculate(r1, r2, t1, t2);
				}
			}
		}

		/// <summary>
		/// Gets if the check <c>stopParameter - startParameter = 2*Pi?</c> is passed
		/// </summary>
		public bool IsClosed {
			get {
				// With the normalization in the constructor, this is true only for the stored form
				// of 0 and 2*π.
				return (Math.Abs(stopParameter - startParameter).IsEpsilonEqual(2.0 * Math.PI, Epsilon.NumericEpsilon));
			}
		}

		/// <summary>
		/// Gets the 3D point calculated from the start parameter. See <see cref="ID3CurvePathBased.BeginPoint"/>
		/// </summary>
		public D3Point BeginPoint {
			get {
				return baseEllipse.PointFromParameter(startParameter);
			}
		}

		/// <summary>
		/// Gets the 3D point calculated from the stop parameter. See <see cref="ID3CurvePathBased.EndPoint"/>
		/// </summary>
		public D3Point EndPoint {
			get {
				return baseEllipse.PointFromParameter(stopParameter);
			}
		}

		/// <summary>
		/// Gets the 3D point calculated from the start parameter
		/// plus the half of the parameter range. See <see cref="ID3CurveBounded.Midpoint"/>
		/// </summary>
		public D3Point Midpoint {
			get {
				// The midpoint is taken from the range, not from the average of the two
				// parameters, so that arcs wrapping across zero are handled correctly.
				return baseEllipse.PointFromParameter(startParameter + (0.5 * ParameterRange));
			}
		}

		/// <summary>
		/// Gets the <see cref="D3Box"/> defined by the <see cref="ExtremaPoints"/> and the <see cref="BeginPoint"/> and the <see cref="EndPoint"/>
		/// </summary>
		public D3Box Box {
			get {
				var points = ExtremaPoints;
				// ExtremaPoints builds a new list on each call, so adding the end points here does
				// not change the arc.
				points.Add(BeginPoint);
				points.Add(EndPoint);
				return D3Box.CreateBox((IEnumerable<D3Point>)points);
			}
		}

		/// <summary>
		/// Gets a (normalized) direction that is tangential to the arc at the begin point
		/// </summary>
		public D3Vector TangentBegin {
			get {
				return TangentDirection(BeginPoint);
			}
		}

		/// <summary>
		/// Gets a (normalized) direction that is tangential to the arc at the end point
		/// </summary>
		public D3Vector TangentEnd {
			get {
				return TangentDirection(EndPoint);
			}
		}

		/// <summary>
		/// <see cref="ID3CurvePathBased.CurvePath"/>
		/// </summary>
		public ID3CurvePath CurvePath {
			get {
				return baseEllipse;
			}
		}

		// MARK: Creation

		/// <summary>
		/// Creates a circle arc in the XY-plane
		/// </summary>
		/// <param name="radius">The circle radius</param>
		/// <param name="startAngle">The start angle in radian</param>
		/// <param name="stopAngle">The stop angle in radian</param>
		/// <returns>The arc or <c>Null</c> on error</returns>
		public static D3Arc CreateCircleArc(double radius, double startAngle, double stopAngle) {
			return CreateCircleArc(D3Point.Null, radius, startAngle, stopAngle);
		}

		/// <summary>
		/// Creates a circle arc with the z-axis as normal
		/// </summary>
		/// <param name="center">The circle center</param>
		/// <param name="radius">The circle radius</param>
		/// <param name="startAngle">The start angle in radian</param>
		/// <param name="stopAngle">The stop angle in radian</param>
		/// <returns>The arc or <c>Null</c> on error</returns>
		public static D3Arc CreateCircleArc(in D3Point center, double radius, double startAngle, double stopAngle) {
			// Radii at or below the space tolerance are treated as degenerate and return null.
			if (radius <= Epsilon.SpaceEpsilon) {
				return null;
			}
			D3Ellipse baseEllipse = D3Ellipse.CreateCircle(center, D3Vector.ZAxis, radius);
			if (baseEllipse == null) {
				return null;
			}
			return new D3Arc(baseEllipse, startAngle, stopAngle);
		}

		/// <summary>
		/// Creates a full arc that is an entire circle in space
		/// </summary>
		/// <param name="center">The circle center</param>
		/// <param name="radius">The circle radius</param>
		/// <param name="normal">The normal of the circle</param>
		/// <returns>The full arc or <c>Null</c> on error</returns>
		public static D3Arc CreateCircle(in D3Point center, double radius, in D3Vector normal) {
			if ((radius <= Epsilon.SpaceEpsilon) || normal.IsNull) {
				return null;
			}
			D3Ellipse baseEllipse = D3Ellipse.CreateCircle(center, normal, radius);
			if (baseEllipse == null) {
				return null; //never happens after all tested above
			}
			return new D3Arc(baseEllipse, 0.0, Math.PI * 2.0);
		}

		/// <summary>
		/// Creates an arc in space that is defined on an initial 2D base ellipse
		/// principally defined from a center point and two axis-vectors
		/// </summary>
		/// <param name="center">The center of the 2D ellipse</param>
		/// <param name="axis1">The first axis as vector which has largest extension to the center</param>
		/// <param name="axis2">The second axis as vector orthogonal to the axis1</param>
		/// <param name="startParameter">The start parameter</param>
		/// <param name="stopParameter">The stop parameter</param>
		/// <returns>The arc or <c>Null</c> on error</returns>
		public static D3Arc CreateArc(in D3Point center, in D3Vector axis1, in D3Vector axis2, double startParameter, double stopParameter) {
			if (axis1.IsNull || axis2.IsNull) {
				return null;
			}
			// Axes that are not orthogonal are rejected rather than converted to conjugate
			// diameters.
			if (!axis1.IsOrthogonalTo(axis2)) {
				return null;
			}
			var baseEllipse = D3Ellipse.CreateEllipse(center, axis1, axis2);
			if (baseEllipse == null) {
				return null;
			}
			return new D3Arc(baseEllipse, startParameter, stopParameter);
		}

		/// <summary>
		/// Creates an arc defined on a 3D-space base ellipse
		/// </summary>
		/// <param name="baseEllipse">The base ellipse</param>
		/// <param name="startParameter">The start parameter</param>
		/// <param name="stopParameter">The stop parameter</param>
		/// <returns>The arc</returns>
		/// <exception cref="ArgumentNullException">If the base ellipse is null</exception>
		public static D3Arc CreateArc(D3Ellipse baseEllipse, double startParameter, double stopParameter) {
			if (baseEllipse == null) {
				throw new ArgumentNullException(nameof(baseEllipse), "base ellipse must not be null");
			}
			return new D3Arc(baseEllipse, startParameter, stopParameter);
		}

		/// <summary>
		/// Create a full arc defined on an initial 3D-space base ellipse
		/// </summary>
		/// <param name="baseEllipse">The base ellipse</param>
		/// <returns>The full arc</returns>
		/// <exception cref="ArgumentNullException">If the base ellipse is null</exception>
		public static D3Arc CreateFullArc(D3Ellipse baseEllipse) {
			if (baseEllipse == null) {
				throw new ArgumentNullException(nameof(baseEllipse), "base ellipse must not be null");
			}
			return new D3Arc(baseEllipse, 0.0, Math.PI * 2.0);
		}

		/// <summary>
		/// Creates a 3D arc from a given arc in the world XY-plane with z = 0.0
		/// </summary>
		/// <param name="arc">The world arc</param>
		/// <returns>The 3D arc</returns>
		/// <exception cref="ArgumentNullException">If the arc is null</exception>
		public static D3Arc CreateFromArc(Arc arc) {
			if (arc == null) {
				throw new ArgumentNullException(nameof(arc), "arc must not be null");
			}
			return CreateFromArc(arc, 0.0);
		}

		/// <summary>
		/// Creates a 3D arc from an elliptic arc in the world XY-plane with z = 0.0
		/// </summary>
		/// <param name="arc">The world elliptic arc</param>
		/// <returns>The 3D arc</returns>
		/// <exception cref="ArgumentNullException">If the arc is null</exception>
		public static D3Arc CreateFromArc(EllipticArc arc) {
			if (arc == null) {
				throw new ArgumentNullException(nameof(arc), "arc must not be null");
			}
			return CreateFromArc(arc, 0.0);
		}

		/// <summary>
		/// Creates a planar 3D arc in space where the plane is parallel to the world XY-plane
		/// </summary>
		/// <remarks>
		/// The returned arcs axes are proportional to the given planar arc
		/// </remarks>
		/// <param name="arc">The planar arc</param>
		/// <param name="z">The z-value</param>
		/// <returns>The 3D arc</returns>
		/// <exception cref="ArgumentNullException">If the arc is null</exception>
		public static D3Arc CreateFromArc(Arc arc, double z) {
			if (arc == null) {
				throw new ArgumentNullException(nameof(arc), "arc must not be null");
			}
			var vectorBegin = arc.BeginVector;
			// Axis2 is turned toward the direction of travel, so that increasing the parameter
			// follows the 2D arc for either orientation. Axis1 starts at the begin point, so the
			// arc always runs from 0 to its angle.
			var vectorOrthogonal = arc.IsClockwise
				? vectorBegin.OrthogonalOnTheRight
				: vectorBegin.OrthogonalOnTheLeft;
			var center = new D3Point(arc.Center, z);
			var axis1 = new D3Vector(vectorBegin);
			var axis2 = new D3Vector(vectorOrthogonal);
			return CreateArc(center, axis1, axis2, 0.0, arc.Angle);
		}

		/// <summary>
		/// Creates a planar 3D arc in space from the given elliptic arc
		/// which lies in world XY plane
		/// </summary>
		/// <remarks>
		/// The returned arcs axes are proportional to the given planar arc
		/// </remarks>
		/// <param name="arc">The planar elliptic arc in the world XY-plane</param>
		/// <param name="z">The z-value</param>
		/// <returns>The elliptic 3D arc or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the arc is null</exception>
		public static D3Arc CreateFromArc(EllipticArc arc, double z) {
			if (arc == null) {
				throw new ArgumentNullException(nameof(arc), "arc must not be null");
			}
			var baseEllipse = D3Ellipse.CreateFromEllipse(arc.BaseEllipse, z);
			if (baseEllipse == null) {
				return null;
			}
			return new D3Arc(baseEllipse, arc.StartParameter, arc.StopParameter);
		}

		/// <summary>
		/// Compares two 3D arcs for equality
		/// </summary>
		/// <param name="arc1">The first arc</param>
		/// <param name="arc2">The second arc</param>
		/// <returns>True if they are not null and the start parameters, the stop parameters,
		/// and the base ellipses are equal</returns>
		public static bool AreEqual(D3Arc arc1, D3Arc arc2) {
			// This covers two identical references and also two nulls.
			if (arc1 == arc2) {
				return true;
			}
			if (arc1 == null || arc2 == null) {
				return false;
			}
			// Parameters are compared in their normalized form, so arcs that differ only by
			// multiples of 2*π are equal.
			if (!arc1.startParameter.IsEpsilonEqual(arc2.startParameter, Epsilon.NumericEpsilon)) {
				return false;
			}
			if (!arc1.stopParameter.IsEpsilonEqual(arc2.stopParameter, Epsilon.NumericEpsilon)) {
				return false;
			}
			return D3Ellipse.AreEqual(arc1.baseEllipse, arc2.baseEllipse);
		}

		/// <summary>
		/// Tries to parse this string for a 3D arc
		/// </summary>
		/// <param name="value">The value</param>
		/// <returns>The arc or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the value is null</exception>
		public static D3Arc TryParse(string value) {
			if (value == null) {
				throw new ArgumentNullException(nameof(value), "value must not be null");
			}
			string[] strs = ParseStringTools.ParseBlocks(value);
			// Parsing expects the blocks in ToString order: ellipse, start parameter, stop
			// parameter. Extra blocks are ignored.
			if (strs == null || strs.Length < 3) {
				return null;
			}
			D3Ellipse baseEllipse = D3Ellipse.TryParse(strs[0]);
			if (baseEllipse != null &&
				ParseStringTools.TryParseDouble(strs[1], out double start) &&
				ParseStringTools.TryParseDouble(strs[2], out double stop)) {
				return new D3Arc(baseEllipse, start, stop);
			}
			return null;
		}

		/// <summary>
		/// Returns the string representation of this arc
		/// </summary>
		/// <returns>The string representation</returns>
		public override string ToString() {
			// The capacity of 4 covers the three blocks written here.
			var builder = new ParseStringTools(4);
			builder.AppendBlock(baseEllipse.ToString());
			builder.AppendBlock(ParseStringTools.DoubleToString(startParameter));
			builder.AppendBlock(ParseStringTools.DoubleToString(stopParameter));
			return builder.ToString();
		}

		// MARK: Methods

		/// <summary>
		/// Calculates the tangent direction on this curve regarding a 3D point
		/// </summary>
		/// <inheritdoc cref="Ellipse.TangentDirection(Point)"/>
		/// <returns>The normalized tangent direction or null on error</returns>
		public D3Vector TangentDirection(in D3Point point3D) {
			return baseEllipse.TangentDirection(point3D);
		}

		/// <summary>
		/// Calculates the distance between this 3D arc and a given 3D point
		/// </summary>
		/// <param name="point3D">The given 3D point</param>
		/// <returns>The distance</returns>
		public double Distance(in D3Point point3D) {
			return NearestPoint(point3D).Distance(point3D);
		}

		/// <summary>
		/// Calculates the 3D-space point on this 3D-space arc that is
		/// nearest to a given 3D-space point
		/// </summary>
		/// <param name="point3D">The given 3D-space point</param>
		/// <returns>The calculated nearest point</returns>
		public D3Point NearestPoint(in D3Point point3D) {
			// The foot on the full ellipse is used only if it lies inside the arc. Otherwise the
			// nearer end point is returned, and the begin point wins on ties.
			D3Point? point = baseEllipse.Projection(point3D);
			if (point.HasValue && PointIsInRange(point.Value)) {
				return point.Value;
			}
			var pt1 = BeginPoint;
			var pt2 = EndPoint;
			double d1 = pt1.Distance(point3D);
			double d2 = pt2.Distance(point3D);
			if (d2 < d1) {
				return pt2;
			}
			return pt1;
		}

		/// <summary>
		/// Reverse this arc
		/// </summary>
		/// <returns>The reversed arc or <c>Null</c> on error</returns>
		public D3Arc Reverse() {
			// Negating axis1 maps the parameter t to π - t, since -a*cos t equals a*cos(π - t).
			// Swapping and mirroring the parameters then traces the same points in the opposite
			// order. Example: start 0 and stop π/2 become π/2 and π.
			D3Ellipse baseEllipse = D3Ellipse.CreateEllipse(
				this.baseEllipse.Center,
				this.baseEllipse.Axis1.Reversed,
				this.baseEllipse.Axis2);
			if (baseEllipse == null) {
				return null; //never happens
			}
			return new D3Arc(baseEllipse,
				Math.PI - stopParameter,
				Math.PI - startParameter);
		}

		/// <summary>
		/// Creates a reversed arc. See <see cref="ID3Reversible.CreateReversed"/>
		/// </summary>
		/// <returns>The reversed arc or <c>Null</c> on error</returns>
		public ID3Reversible CreateReversed() {
			return Reverse();
		}

		/// <summary>
		/// Transforms this 3D arc instance using a transformation matrix and calculates the result.
		/// </summary>
		/// <param name="trans">The transformation matrix</param>
		/// <returns>The transformed 3D Circular arc or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the transformation is null</exception>
		public D3Arc Transform(D3Trans trans) {
			if (trans == null) {
				throw new ArgumentNullException(nameof(trans),
					"trans must not be null");
			}
			D3Ellipse baseEllipse = this.baseEllipse.Transform(trans);
			if (baseEllipse == null) {
				return null;
			}
			// Parameters are kept unchanged; this assumes the transformed ellipse keeps the axis
			// correspondence of the original.
			return new D3Arc(baseEllipse, startParameter, stopParameter);
		}

		/// <summary>
		/// Create a transformed arc. See <see cref="ID3Reproducible.CreateTransformed(D3Trans)"/>
		/// </summary>
		/// <returns>The transformed arc or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the transformation is null</exception>
		public ID3Reproducible CreateTransformed(D3Trans trans) {
			return Transform(trans);
		}

		/// <summary>
		/// Translates this arc by a 3D displacement vector
		/// </summary>
		/// <param name="vector">The displacement vector</param>
		/// <returns>The moved arc</returns>
		public D3Arc Move(in D3Vector vector) {
			return new D3Arc(baseEllipse.Move(vector), startParameter, stopParameter);
		}

		/// <summary>
		/// Translates this arc. See <see cref="ID3Reproducible.CreateMoved(in D3Vector)"/>
		/// </summary>
		/// <returns>The moved arc</returns>
		public ID3Reproducible CreateMoved(in D3Vector vector) {
			return Move(vector);
		}

		/// <summary>
		/// Vectorize this arc using an angle step in radian
		/// </summary>
		/// <param name="angleStep">The value of step angle</param>
		/// <returns>The vectorized 3D point list</returns>
		public List<D3Point> Vectorize(double angleStep) {
			return InternalVectorize(baseEllipse.GetVectorizeAngleStep(angleStep));
		}

		/// <summary>
		/// Vectorize this arc using a tolerance as the maximum linear
		/// deviation in model units from the "real" arc
		/// </summary>
		/// <param name="tolerance">The tolerance in model units</param>
		/// <returns>The vectorized 3D point list vector</returns>
		/// <exception cref="ArgumentNullException">If the tolerance is null</exception>
		public List<D3Point> Vectorize(CurveTolerance tolerance) {
			if (tolerance == null) {
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}
			return InternalVectorize(BaseEllipse.GetVectorizeAngleStep(tolerance));
		}

		/// <summary>
		/// Creates a 3D point as projection of a given 3D point onto the base ellipse of this arc.
		/// </summary>
		/// <param name="point3D">The point that is to project</param>
		/// <returns>Nullable 3D point that is projection of a given 3D point onto
		/// the base ellipse of this arc or null on error</returns>
		public D3Point? Projection(in D3Point point3D) {
			return baseEllipse.Projection(point3D);
		}

		/// <summary>
		/// Checks if the parameter value is inside this arc.
		/// </summary>
		/// <param name="parameterValue">The parameter value</param>
		/// <returns>True if the parameter value is inside this arc</returns>
		public bool ParameterIsInRange(double parameterValue) {
			// C# % keeps the sign of the dividend, so negative inputs are shifted into the range 0
			// to 2*π.
			double param = parameterValue % (2.0 * Math.PI);
			if (param < 0.0) {
				param += 2.0 * Math.PI;
			}
			// End parameters are accepted within the numeric tolerance before the range test,
			// because rounding could otherwise push a point just outside.
			if (param.IsEpsilonEqual(startParameter, Epsilon.NumericEpsilon)) {
				return true;
			}
			if (param.IsEpsilonEqual(stopParameter, Epsilon.NumericEpsilon)) {
				return true;
			}
			double diff = param - startParameter;
			if (diff < 0.0) {
				diff += 2.0 * Math.PI;
			}
			return diff <= ParameterRange;
		}

		/// <summary>
		/// Checks if the given 3D point is inside this 3D arc
		/// </summary>
		/// <param name="worldPoint">The 3D point to check</param>
		/// <returns>True if the the given 3D point is inside this 3D arc</returns>
		public bool PointIsInRange(in D3Point worldPoint) {
			double? param = baseEllipse.ParameterFromPoint(worldPoint);
			return param.HasValue && ParameterIsInRange(param.Value);
		}

		/// <summary>
		/// Creates a transformed 2D representation of this 3D arc
		/// </summary>
		/// <returns>The <see cref="IVectorizeable"/> in two dimensions</returns>
		public IVectorizeable ConvertTo2D() {
			D3ArcTo2D conversion = new D3ArcTo2D(this);
			return conversion.To2D();
		}

		// MARK: private methods

		private List<D3Point> InternalVectorize(double astep) {
			double range = ParameterRange;
			// The step is fitted to divide the range evenly, with at least 2 segments, so even a
			// tiny arc yields begin, middle and end points. Example: range π with step 0.5 gives 6
			// segments and 7 points.
			int segmentCount = (int)Math.Round(range / astep);
			if (segmentCount < 2) {
				segmentCount = 2;
			}
			var vectorized = new List<D3Point>() {Capacity = 1 + segmentCount };
			double t = startParameter;
			double diff = range / segmentCount;
			//vectorize sampling points between start and stop parameter
			for (int i = 0; i <= segmentCount; i++) {
				vectorized.Add(baseEllipse.PointFromParameter(t));
				t += diff;
			}
			return vectorized;
		}

		double ID3Curve.Distance(in D3Point point3D) {
			return Distance(point3D);
		}

		D3Point ID3Curve.NearestPoint(in D3Point point3D) {
			return NearestPoint(point3D);
		}

		bool ID3Curve.PointIsOnCurve(in D3Point point3D) {
			return PointIsOnCurve(point3D);
		}

		D3Vector ID3Curve.TangentDirection(in D3Point point3D) {
			return TangentDirection(point3D);
		}

		ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) {
			return CreateMoved(vector);
		}

		D3Point? ID3CurvePathBased.Projection(in D3Point point3D) {
			return Projection(point3D);
		}
		bool ID3CurvePathBased.ProjectionPointIsOn(in D3Point point3D) {
			return ProjectionPointIsOn(point3D);
		}

		/// <summary>
		/// Checks if the point lies on this arc.
		/// </summary>
		public bool PointIsOnCurve(in D3Point point3D) {
			return Distance(point3D) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Checks if the projection of the point onto the base ellipse lies within this arc.
		/// </summary>
		public bool ProjectionPointIsOn(in D3Point point3D) {
			D3Point? projection = baseEllipse.Projection(point3D);
			return projection.HasValue && PointIsInRange(projection.Value);
		}

		/// <summary>
		/// Creates a circular arc around center in the plane with the given normal, beginning at
		/// center + beginVector (scaled to the radius) and turning by angle (counterclockwise seen
		/// against the normal). Returns null for a degenerate radius, normal or begin vector.
		/// </summary>
		public static D3Arc CreateCircleArc(in D3Point center, double radius, in D3Vector normal, in D3Vector beginVector, double angle) {
			if (radius <= Epsilon.SpaceEpsilon || normal.IsNull || beginVector.IsNull || beginVector.IsParallelTo(normal)) {
				return null;
			}
			D3Vector axis1 = D3PlaneSurface.Projection(normal.Normalized, beginVector).LengthenedTo(radius);
			D3Vector axis2 = normal.Normalized.CrossProduct(axis1);
			D3Ellipse baseEllipse = D3Ellipse.CreateEllipse(center, axis1, axis2);
			return baseEllipse == null ? null : new D3Arc(baseEllipse, 0.0, angle);
		}
	}
}
