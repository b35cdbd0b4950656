using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// This class represents a <b>Circle</b> as defined in Euclidean 2D Geometry
	/// </summary>
	public sealed partial class Circle: ICurvePath, IVectorizeable
	{
		#region Constructor
		/// <summary>
		/// Private so that the public factories decide what a too-small radius means; here it is an
		/// error, there it yields null.
		/// </summary>
		private Circle( in Point center, double radius )
		{
			// Rejects zero, negative and near-zero radii, so every instance has radius strictly
			// above SpaceEpsilon.
			if( radius <= Epsilon.SpaceEpsilon )
				throw new ArgumentException( "radius must be greater than epsilon", nameof( radius ) );
			this.center = center;
			this.radius = radius;
		}
		#endregion

		#region Static Factories
		/// <summary>
		/// Static factory function.
		/// If the radius is too small for the aniso-tolerance, the circle is considered to be equivalent to its center.
		/// In this case, this method returns <b>null</b>
		/// </summary>
		/// <param name="center">Circle center</param>
		/// <param name="radius">Radius</param>
		/// <returns></returns>
		public static Circle CreateCircle( in Point center, double radius )
		{
			// A degenerate circle collapses to its center, so null is returned instead of throwing
			// from the constructor.
			if( radius <= Epsilon.SpaceEpsilon )
				return null;
			return new Circle( center, radius );
		}

		/// <summary>
		/// Static factory function
		/// </summary>
		/// <param name="center">Circle center</param>
		/// <param name="circlePoint">A point on the circle</param>
		/// <returns></returns>
		public static Circle CreateCircle( in Point center, in Point circlePoint )
		{
			// The radius is the center-to-point distance, so coincident points give zero and a
			// null result.
			double radius = center.Distance( circlePoint );
			if( radius <= Epsilon.SpaceEpsilon )
				return null;
			return new Circle( center, radius );
		}
		#endregion

		#region Public Static Methods
		/// <summary>
		/// Gets the distance of a point from a given circle.
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		/// <param name="point"></param>
		/// <returns></returns>
		public static double Distance( in Point center, double radius, in Point point )
		{
			// Accepts a signed radius; e.g. radius -2 with the point 5 from the center gives |2 -
			// 5| = 3.
			double absRadius = Math.Abs(radius);
			double distanceToCenter = center.Distance( point );
			return Math.Abs( absRadius - distanceToCenter );
		}

		/// <summary>
		/// Checks if a point lies on a given circle.
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		/// <param name="point"></param>
		/// <returns></returns>
		public static bool PointIsOn( in Point center, double radius, in Point point )
		{
			// Strict comparison, so a point exactly SpaceEpsilon away does not count as on the
			// circle.
			return Distance( center, radius, point ) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Gets the max angle step to respect the tolerance
		/// </summary>
		/// <param name="tolerance">Vectorization tolerance</param>
		/// <param name="circleRadius">Circle radius</param>
		/// <returns></returns>
		public static double GetAngleStep( CurveTolerance tolerance, double circleRadius )
		{
			if( tolerance == null )
				throw new ArgumentNullException( nameof( tolerance ), "tolerance must not be null" );
			if( circleRadius <= Epsilon.SpaceEpsilon )
				throw new ArgumentException( "circle radius must be greater than epsilon", nameof( circleRadius ) );
			// The angle tolerance is the default step; a near-zero one falls back to PI/24 (15
			// degrees, 24 facets).
			double angle = Math.Abs( tolerance.AngleTolerance );
			if( angle < Epsilon.AngleRadianEpsilon )
				angle = Math.PI / 24d;
			// The chord height limits the sagitta: a chord of angle t has height r(1 - cos(t/2)),
			// so t = 2 acos(1 - h/r).
			if( tolerance.ChordHeightTolerance > Epsilon.SpaceEpsilon ) {
				// Example: r = 10, h = 0.1 gives x = 0.99 and t = 2 acos(0.99), about 0.283 rad.
				double x = 1d - tolerance.ChordHeightTolerance / circleRadius;
				// When h is at least half the radius the chord rule would allow steps of 120
				// degrees or more, so only the angle tolerance is used.
				if( x > 0.5 ) {
					// The smaller of the two steps wins, so both tolerances are met.
					double tmpAngle = 2d * Math.Acos( x.EnsureRange( -1d, 1 ) );
					if(tmpAngle < angle)
						angle = tmpAngle;
				}
			}
			return angle;
		}

		/// <summary>
		/// Tries to parse a <see cref="Circle"/> from its <paramref name="value"/> string representation
		/// </summary>
		/// <param name="value">String representation</param>
		/// <returns>Returns <b>null</b> if the <paramref name="value"/> cannot be parsed</returns>
		public static Circle TryParse( string value )
		{
			if( value == null ) throw new ArgumentNullException( nameof( value ), "value must not be null" );
			// At least a center block and a radius block are needed; any extra blocks are ignored.
			string[] blocks = ParseStringTools.ParseBlocks( value );
			if( blocks == null || blocks.Length < 2 )
				return null;
			if( !Point.TryParse( blocks[ 0 ], out Point center ) )
				return null;
			if( !ParseStringTools.TryParseDouble( blocks[ 1 ], out double radius ) )
				return null;
			return CreateCircle( center, radius );
		}
		#endregion

		#region Object overrides
		/// <inheritdoc />
		public override string ToString()
		{
			// Writes the same two blocks that TryParse reads, center then radius, so the text
			// round-trips.
			ParseStringTools tools = new ParseStringTools( 2 );
			tools.AppendBlock( center.ToString() );
			tools.AppendBlock( ParseStringTools.DoubleToString( radius ) );
			return tools.ToString();
		}
		#endregion

		#region ICurve implementation
		/// <inheritdoc />
		public double Distance( in Point point2D )
		{
			double distanceToCenter = center.Distance( point2D );
			return Math.Abs( radius - distanceToCenter );
		}

		/// <inheritdoc />
		public Point NearestPoint( in Point point2D )
		{
			Point? proj = Projection( point2D );
			// Falls back to the 0-radian point on the circle when no projection exists.
			return proj == null ? new Point( center.X + radius, center.Y ) : proj.Value;
		}

		/// <inheritdoc />
		public bool PointIsOnCurve( in Point point2D )
		{
			return Distance( point2D ) < Epsilon.SpaceEpsilon;
		}
		#endregion

		#region IReproducible Implementation
		/// <inheritdoc />
		public IReproducible CreateTransformed( Trans trans )
		{
			if( trans == null )
				throw new ArgumentNullException( nameof( trans ), "trans must not be null" );
			double sx = trans.ScaleX, sy = trans.ScaleY;
			// Equal scales keep the shape a circle; the radius is scaled by ScaleX, so a shrinking
			// transform can make it degenerate and return null.
			if( sx.IsEpsilonEqual( sy ) ) {
				Point ctr = trans.Transform( center );
				double newRadius = Radius * sx;
				if( newRadius <= Epsilon.SpaceEpsilon )
					return null;
				return new Circle( ctr, newRadius );
			}
			// Unequal scales turn the circle into an ellipse, so the result type becomes Ellipse.
			Ellipse chosenEllipse = Ellipse.CreateCircle( center, radius );
			return chosenEllipse?.CreateTransformed( trans );
		}

		/// <inheritdoc />
		public IReproducible CreateMoved( in Vector vector2D )
		{
			return Move( vector2D );
		}
		#endregion

		#region Vectorization
		/// <summary>
		/// Creates a vectorized version of the curve
		/// </summary>
		/// <param name="angleStep">Angle step to be applied</param>
		/// <param name="closed">Whether the curve should be closed or not</param>
		/// <returns></returns>
		public List<Point> Vectorize( double angleStep, bool closed )
		{
			// We need an 'even' number of parts in order to be able to cut edges in a regular polygon
			double angle = MathTools.ValidateAngleStep( angleStep );
			// Example: a step of PI/24 gives 48 parts; a rounded odd count such as 25 becomes 26.
			int parts = (int)Math.Round( MathTools.TwoPi / angle );
			if( parts % 2 != 0 )
				parts++;

			// The closing point repeats the first point, so a closed result has parts + 1 entries.
			List<Point> pts = PolygonTools.CreateRegularPolygon( center, parts, radius, false );
			if( closed ) pts.Add( pts[ 0 ] );
			return pts;
		}

		/// <summary>
		/// Creates a vectorized version of the curve
		/// </summary>
		/// <param name="tolerance">Vectorization tolerance to be applied (using the <see cref="CurveTolerance.AngleTolerance"/> and <see cref="CurveTolerance.ChordHeightTolerance"/></param>
		/// <param name="closed">Whether the curve should be closed or not</param>
		/// <returns></returns>
		public List<Point> Vectorize( CurveTolerance tolerance, bool closed )
		{
			double angle = GetAngleStep( tolerance, Radius );
			return Vectorize( angle, closed );
		}

		/// <inheritdoc />
		public List<Point> Vectorize( double angleStep )
		{
			return Vectorize( angleStep, true );
		}

		/// <inheritdoc />
		public List<Point> Vectorize( CurveTolerance tolerance )
		{
			return Vectorize( tolerance, true );
		}
		#endregion

		#region IBoxBounded Implementation
		/// <inheritdoc />
		public ContainState TestPoint( in Point point )
		{
			double d = Center.Distance( point ), r = Radius;
			// Points within SpaceEpsilon of the circle on either side count as Inside, not
			// StrongInside or Outside.
			if( d < r - Epsilon.SpaceEpsilon )
				return ContainState.StrongInside;
			if( d > r + Epsilon.SpaceEpsilon )
				return ContainState.Outside;
			return ContainState.Inside;
		}
		#endregion

		#region IPointSearchable Implementation
		/// <inheritdoc />
		public void ProcessSearchablePoints( Action<Point, PointSnapTypes> receiver )
		{
			if( receiver == null )
				throw new ArgumentNullException( nameof( receiver ), "receiver must not be null" );
			// Reports the center then the four axis extremes in counter-clockwise order starting
			// on +X.
			receiver.Invoke( center, PointSnapTypes.CenterPoint );
			receiver.Invoke( new Point( center.X + radius, center.Y ), PointSnapTypes.AxisPoint );
			receiver.Invoke( new Point( center.X, center.Y + radius ), PointSnapTypes.AxisPoint );
			receiver.Invoke( new Point( center.X - radius, center.Y ), PointSnapTypes.AxisPoint );
			receiver.Invoke( new Point( center.X, center.Y - radius ), PointSnapTypes.AxisPoint );
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the circle center
		/// </summary>
		public Point Center => center;

		/// <summary>
		/// Gets the circle radius
		/// </summary>
		public double Radius => radius;

		/// <inheritdoc />
		public double Perimeter => MathTools.TwoPi * radius;

		/// <inheritdoc />
		public double Area => MathTools.Pi * radius * radius;

		/// <inheritdoc />
		public bool IsClosed => true;
		#endregion

		#region Private Fields
		readonly Point center;
		readonly double radius;
		#endregion

		#region ICurvePathBased
		ICurvePath ICurvePathBased.CurvePath => this;

		bool ICurvePathBased.ProjectionPointIsOn( in Point point2D )
		{
			return true;//Look for singularities
		}
		#endregion

		/// <summary>
		/// Projection of a point onto the circle with the given center and radius, along the ray from
		/// the center. Null for the center itself, which has no unique projection.
		/// </summary>
		public static Point? Projection( in Point center, double radius, in Point point )
		{
			Vector v = point - center;
			if( v.IsNull )
				return null;
			return center + v.LengthenedTo( radius );
		}

		/// <summary>
		/// Projection of a point onto this circle; null for the center.
		/// </summary>
		public Point? Projection( in Point point2D )
		{
			return Projection( center, radius, point2D );
		}

		/// <summary>
		/// Creates the circle moved by the given vector.
		/// </summary>
		public Circle Move( in Vector vector2D )
		{
			return new Circle( center + vector2D, radius );
		}

		/// <summary>
		/// Counterclockwise tangent at the projection of the point; the null vector at the center.
		/// </summary>
		public Vector TangentDirection( in Point point2D )
		{
			Vector radial = point2D - center;
			return radial.IsNull ? Vector.Null : radial.Normalized.OrthogonalOnTheLeft;
		}

		/// <summary>
		/// The box of the circle.
		/// </summary>
		public Box Box => Box.CreateBox( center, 2.0 * radius, 2.0 * radius );
	}
}
