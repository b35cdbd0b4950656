using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// This class represents an <b>Ellipse</b> as defined in Euclidean 2D Geometry
	/// </summary>
	public sealed partial class Ellipse: ICurvePath, IVectorizeable
	{
		#region Constructor
		private Ellipse( Trans worldTrans )
		{
			// The whole ellipse is this transform applied to the unit circle: Origin is the
			// center, VectorX and VectorY the semi-axes.
			this.worldTrans = worldTrans ?? throw new ArgumentNullException( nameof( worldTrans ) );
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the ellipse center
		/// </summary>
		public Point Center => worldTrans.Origin;

		/// <summary>
		/// Gets the vector that corresponds to the first axis at 0 radians from the center
		/// </summary>
		public Vector Axis1 => worldTrans.VectorX;

		/// <summary>
		/// Gets the vector that corresponds to the second axis at 90 degrees from the first axis
		/// </summary>
		public Vector Axis2 => worldTrans.VectorY;

		/// <summary>
		/// Gets a value indicating whether this instance is circle.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is circle; otherwise, <c>false</c>.
		/// </value>
		public bool IsCircle => Math.Abs( worldTrans.ScaleX - worldTrans.ScaleY ) < Epsilon.NumericEpsilon;

		/// <summary>
		/// Gets a value indicating whether this instance is clockwise or counter clockwise oriented
		/// </summary>
		public bool IsClockwise
		{
			get
			{
				Vector ax1 = Axis1, ax2 = Axis2;
				// Orientation follows from the side of Axis1 that Axis2 lies on; Reverse flips it
				// by negating Axis2.
				return ax1.IsOnTheRightVelroTia( ax2 );
			}
		}

		/// <inheritdoc />
		public double Perimeter
		{
			get
			{
				double a1 = Axis1.Length;
				double a2 = Axis2.Length;
				// Integrates over one full turn 0 to 2PI; Calculate throws when either axis length
				// is at or below NumericEpsilon.
				return EllipseLengthCalculator.Calculate( a1, a2, 0d, MathTools.TwoPi );
			}
		}

		/// <inheritdoc />
		public double Area => MathTools.Pi * Axis1.Length * Axis2.Length;

		/// <summary>
		/// Gets the axis ratio
		/// </summary>
		public double AxisRatio
		{
			get
			{
				double a1 = Axis1.Length;
				// A zero first axis yields ratio 0 instead of a division by zero.
				if( !NumberExtensions.IsEpsilonEqual( a1, 0d, Epsilon.NumericEpsilon ) )
					return Axis2.Length / a1;
				return 0d;
			}
		}

		/// <summary>
		/// Gets the world transformation matrix that transforms a standard ellipse (center at 0 / Identity axis matrix) which radii are (1, 1)
		/// </summary>
		public Trans WorldTrans => worldTrans;

		/// <inheritdoc />
		public bool IsClosed => true;
		#endregion

		#region Static Factories
		/// <summary>
		/// Creates an <see cref="Ellipse"/> instance from its center and from its axis vectors
		/// </summary>
		/// <param name="center">Ellipse center</param>
		/// <param name="axis1">First axis</param>
		/// <param name="axis2">Second axis</param>
		/// <returns>Returns <b>null</b> if the two vectors are not orthogonal</returns>
		public static Ellipse CreateEllipse( in Point center, in Vector axis1, in Vector axis2 )
		{
			// Null or non-orthogonal axes give null, so created ellipses always have
			// perpendicular, non-zero axes.
			if( axis1.IsNull )
				return null;
			if( axis2.IsNull )
				return null;
			if( !axis1.IsOrthogonalTo( axis2 ) )
				return null;
			return new Ellipse( new Trans( center, axis1, axis2 ) );
		}

		/// <summary>
		/// Static factory method to convert a <see cref="Circle"/> to an <see cref="Ellipse"/>
		/// </summary>
		/// <param name="circle">The <see cref="Circle"/> instance to be converted</param>
		/// <returns>A new <see cref="Ellipse"/> instance if the circle is valid, <b>null</b> otherwise.</returns>
		public static Ellipse CreateFromCircle( Circle circle )
		{
			if( circle == null )
				throw new ArgumentNullException( nameof( circle ), "circle must not be null" );
			Point center = circle.Center;
			return CreateCircle( center, circle.Radius );
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Tests the equality of two <see cref="Ellipse"/> instances
		/// </summary>
		/// <param name="ellipse1">First ellipse</param>
		/// <param name="ellipse2">Second ellipse</param>
		/// <returns>Whether <paramref name="ellipse1"/> and <paramref name="ellipse2"/> are considered to be equal.</returns>
		public static bool AreEqual( Ellipse ellipse1, Ellipse ellipse2 )
		{
			if( ReferenceEquals( ellipse1, ellipse2 ) )
				return true;
			if( ellipse1 == null || ellipse2 == null )
				return false;
			return Trans.AreEqual( ellipse1.worldTrans, ellipse2.worldTrans );
		}

		/// <summary>
		/// Tries to parse an ellipse from its string representation
		/// </summary>
		/// <param name="value">String representation</param>
		/// <returns>The parsed version of <paramref name="value"/>, or <b>null</b> if it cannot be parsed.</returns>
		public static Ellipse TryParse( string value )
		{
			if( value == null ) throw new ArgumentNullException( nameof( value ), "value must not be null" );
			// Parsing goes through Trans alone, so the text form is the transform's text, matching
			// ToString.
			Trans worldTrans = Trans.TryParse( value );
			if( worldTrans == null )
				return null;
			return new Ellipse( worldTrans );
		}
		#endregion

		#region Object Overrides
		/// <inheritdoc />
		public override string ToString()
		{
			return worldTrans.ToString();
		}
		#endregion

		#region ICurve Implementation
		/// <inheritdoc />
		public double Distance( in Point point2D )
		{
			Point np = NearestPoint( point2D );
			return np.Distance( point2D );
		}

		/// <inheritdoc />
		public Vector TangentDirection( in Point point2D )
		{
			if( Axis1.IsNull || Axis2.IsNull ) return Vector.Null;
			Trans inv = worldTrans.Inverse;
			if( inv == null )
				return Vector.Null;
			// In unit-circle space the tangent at a point is its radius vector turned 90 degrees
			// left, then mapped back to world space.
			Vector loc = inv.Transform( point2D ).ToVector();
			Vector tg = loc.OrthogonalOnTheLeft;
			return worldTrans.Transform( tg );
		}
		#endregion

		#region IReproducible Implementation
		/// <inheritdoc />
		public IReproducible CreateTransformed( Trans trans )
		{
			return Transform( trans );
		}

		/// <summary>
		/// Alternative to the <see cref="IReproducible.CreateTransformed"/> which returns to the type
		/// </summary>
		/// <param name="trans">Transformation</param>
		/// <returns>A transformed copy of the ellipse, <b>null</b> if it is not valid anymore.</returns>
		public Ellipse Transform( Trans trans )
		{
			if( trans == null )
				throw new ArgumentNullException( nameof( trans ), "trans must not be null" );
			// The new transform applies the existing world transform and then trans; null,
			// vanishing or parallel axes mean the result is no longer an ellipse.
			Trans newWorldTrans = worldTrans * trans;
			if( newWorldTrans == null )
				return null;
			Vector vx = newWorldTrans.VectorX;
			Vector vy = newWorldTrans.VectorY;
			if( vx.IsNull || vy.IsNull || vx.IsParallelTo( vy ) )
				return null;
			return new Ellipse( newWorldTrans );
		}
		#endregion

		#region IShiftable Implementation
		/// <inheritdoc />
		public IReproducible CreateMoved( in Vector vector2D )
		{
			return Move( vector2D );
		}
		#endregion

		#region Vectorization
		///<inheritdoc />
		public List<Point> Vectorize( double angleStep, bool closed )
		{
			return InternalVectorize( GetVectorizeAngleStep( angleStep ), closed );
		}

		///<inheritdoc />
		public List<Point> Vectorize( CurveTolerance tolerance, bool closed )
		{
			if( tolerance == null )
				throw new ArgumentNullException( nameof( tolerance ), "tolerance must not be null" );
			return InternalVectorize( GetVectorizeAngleStep( tolerance ), closed );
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

		#region Parameterization
		/// <summary>
		/// Gets the point of the ellipse at the given parameter (angle of the standard ellipse)
		/// </summary>
		/// <param name="parameter">Parameter in radians</param>
		/// <returns>The point on the ellipse</returns>
		public Point PointFromParameter( double parameter )
		{
			Trans wt = worldTrans;
			// The parameter is the angle on the unit circle before the transform, not the world
			// angle of the point.
			Point local = new Point( Math.Cos( parameter ), Math.Sin( parameter ) );
			return wt.Transform( local );
		}

		/// <summary>
		/// Gets the parameter (angle of the standard ellipse) that corresponds to the given point
		/// </summary>
		/// <param name="point">Point</param>
		/// <returns>The parameter, or <b>null</b> if it cannot be determined</returns>
		public double? ParameterFromPoint( in Point point )
		{
			// A non-invertible transform or the center itself has no defined parameter, so null is
			// returned.
			Trans inv = worldTrans.Inverse;
			if( inv == null )
				return null;
			Point localPoint = inv.Transform( point );
			Vector local = (Vector)localPoint;
			if( local.IsNull )
				return null;
			return local.Angle;
		}
		#endregion

		#region Static Helpers
		internal static void EllipseGetExtension( double a1, double a2, out double mina, out double maxa )
		{
			double r = Epsilon.SpaceEpsilon; // absolute is large enough, it will never be a really small ellipse
			if( Math.Abs( a1 ) < r && Math.Abs( a2 ) < r ) {
				mina = maxa = 0.0;
				return;
			}
			// coss and sing are the sine and cosine of the angle where a1 cos t + a2 sin t peaks;
			// e.g. a1 = 3, a2 = 4 gives coss 0.8, sing 0.6, and the max value 5.
			double coss = Math.Abs( a2 / Math.Sqrt( a1 * a1 + a2 * a2 ) );
			double sing = Math.Cos( Math.Asin( coss.EnsureRange( -1d, 1d ) ) );
			double a1cos = a1 * sing;
			double a2sin = a2 * coss;
			// The four sign combinations cover both extremes, so mina = -maxa = sqrt(a1^2 + a2^2)
			// in magnitude.
			var maxv = new double[ 4 ];
			maxv[ 0 ] = a1cos + a2sin;
			maxv[ 1 ] = a1cos - a2sin;
			maxv[ 2 ] = -a1cos + a2sin;
			maxv[ 3 ] = -a1cos - a2sin;
			mina = double.PositiveInfinity;
			maxa = double.NegativeInfinity;
			for( var i = 0 ; i < 4 ; i++ ) {
				double m = maxv[ i ];
				if( m < mina )
					mina = m;
				if( m > maxa )
					maxa = m;
			}
		}

		internal static void EllipseGetExtension( double a1, double a2, out double mina, out double maxa, out double mint,
		                                          out double maxt )
		{
			double r = Epsilon.SpaceEpsilon; // absolute is large enough, it will never be a really small ellipse
			if( Math.Abs( a1 ) < r && Math.Abs( a2 ) < r ) {
				mina = maxa = mint = maxt = 0.0;
				return;
			}
			// Same extent as the overload above, also returning the parameters where the extremes
			// occur.
			double coss = Math.Abs( a2 / Math.Sqrt( a1 * a1 + a2 * a2 ) );
			double sina = Math.Asin( coss.EnsureRange( -1d, 1d ) );
			double sing = Math.Cos( sina );
			double a1cos = a1 * sing;
			double a2sin = a2 * coss;
			var maxv = new double[ 4 ];
			maxv[ 0 ] = a1cos + a2sin;
			maxv[ 1 ] = a1cos - a2sin;
			maxv[ 2 ] = -a1cos + a2sin;
			maxv[ 3 ] = -a1cos - a2sin;
			mina = double.PositiveInfinity;
			maxa = double.NegativeInfinity;
			var npos = -1;
			for( var i = 0 ; i < 4 ; i++ ) {
				double m = maxv[ i ];
				if( m < mina ) {
					mina = m;
					npos = i;
				}
				if( m > maxa )
					maxa = m;
			}
			mint = 0;
			// Maps the case that produced the minimum to its parameter in [0, 2PI); the maximum is
			// always opposite, half a turn later.
			switch( npos ) {
				case 0:
					mint = sina;
					break;
				case 1:
					mint = MathTools.TwoPi - sina;
					break;
				case 2:
					mint = MathTools.Pi - sina;
					break;
				case 3:
					mint = MathTools.Pi + sina;
					break;
			}
			maxt = mint + MathTools.Pi;
		}

		/// <summary>
		/// Calculates the ellipse vectorize step angle, so the same number of parts, which are used for the biggest circle approximation, will be taken
		/// </summary>
		public double GetVectorizeAngleStep( double angleStep )
		{
			double a1len = Axis1.Length;
			if( a1len.IsEpsilonEqual( 0 ) ) return angleStep;
			double a2len = Axis2.Length;
			if( a2len.IsEpsilonEqual( 0 ) ) return angleStep;
			// Scales the step by the minor/major ratio; e.g. axes 2 and 4 with step 0.2 give 0.1,
			// doubling the facets.
			return MathTools.ValidateAngleStep( Math.Min( a1len, a2len ) / Math.Max( a1len, a2len ) * angleStep );
		}

		/// <summary>
		/// Calculates the ellipse vectorize step angle, so the same number of parts, which are used for the biggest circle approximation, will be taken
		/// </summary>
		public double GetVectorizeAngleStep( CurveTolerance tolerance )
		{
			if( tolerance.ChordHeightTolerance > Epsilon.SpaceEpsilon ) {
				// The angle limit and the chord-height limit of the circle on the larger axis are
				// both applied, keeping the smaller step.
				var a = GetVectorizeAngleStep( tolerance.AngleTolerance ); // angle limit for vectorization gives the number of facets
				// The circle on the greater axis is the worst case for chord height, so its step
				// bounds the ellipse.
				double r = Math.Max( Axis1.Length, Axis2.Length ); // ellipse's greater axis length
				return MathTools.ValidateAngleStep( Math.Min( a, Circle.GetAngleStep( tolerance, r ) ) );
			}
			return GetVectorizeAngleStep( tolerance.AngleTolerance );
		}

		private List<Point> InternalVectorize( double astep, bool closed )
		{
			var pts = new List<Point>();
			int nparts = (int)Math.Round( MathTools.TwoPi / astep );
			if( nparts % 2 != 0 )
				nparts++; // nparts must be even
			pts.Capacity = nparts + 1; // + 1 for the end point if closed
			double param = 0.0, delta = MathTools.TwoPi / nparts;
			for( var i = 0 ; i < nparts ; i++ ) {
				pts.Add( PointFromParameter( param ) );
				param += delta;
			}
			if( closed ) pts.Add( pts[ 0 ] ); // close polygon
			return pts;
		}
		#endregion

		#region IBoxBounded Implementation
		/// <inheritdoc />
		public ContainState TestPoint( in Point point )
		{
			Trans imt = worldTrans.Inverse;
			if( imt == null )
				return ContainState.Outside;
			// The epsilon is mapped into unit-circle space using the average inverse scale, so the
			// band is only approximate for elongated ellipses.
			double eps = 0.5 * ( imt.ScaleX + imt.ScaleY ) * Epsilon.SpaceEpsilon;
			Point local = imt.Transform( point );
			double norma = Math.Sqrt( local.X * local.X + local.Y * local.Y );
			if( norma < 1.0 - eps )
				return ContainState.StrongInside;
			if( norma > 1.0 + eps )
				return ContainState.Outside;
			return ContainState.Inside;
		}
		#endregion

		#region Implementation
		/// <summary>
		/// Returns the reversed ellipse, such that IsClockwise is inverted
		/// </summary>
		public Ellipse Reverse()
		{
			Point wCenter = Center;
			Vector a1 = Axis1;
			Vector a2 = Axis2;
			a2 = a2.Reversed;
			return new Ellipse( new Trans( wCenter, a1, a2 ) );
		}
		#endregion

		#region ICurvePathBased
		ICurvePath ICurvePathBased.CurvePath => this;

		bool ICurvePathBased.ProjectionPointIsOn( in Point point2D )
		{
			return true; //Look for singularities
		}
		#endregion

		/// <summary>
		/// The transform that maps the unit circle onto this ellipse.
		/// </summary>
		private readonly Trans worldTrans;

		/// <summary>
		/// Creates a circle as an <see cref="Ellipse"/>. Returns <b>null</b> for a radius not greater than epsilon.
		/// </summary>
		/// <param name="center">Circle center</param>
		/// <param name="radius">Circle radius</param>
		public static Ellipse CreateCircle( in Point center, double radius )
		{
			if( radius <= Epsilon.SpaceEpsilon )
				return null;
			return new Ellipse( new Trans( center, new Vector( radius, 0.0 ), new Vector( 0.0, radius ) ) );
		}

		/// <summary>
		/// Tests whether two ellipses describe the same point set, whatever their parameterization:
		/// same center, same semi-axis lengths and the same axis lines.
		/// </summary>
		public static bool AreCongruent( Ellipse ellipse1, Ellipse ellipse2 )
		{
			if( ReferenceEquals( ellipse1, ellipse2 ) )
				return true;
			if( ellipse1 == null || ellipse2 == null )
				return false;
			if( !ellipse1.Center.IsEpsilonEqual( ellipse2.Center ) )
				return false;
			if( ellipse1.IsCircle && ellipse2.IsCircle )
				return ellipse1.Axis1.Length.IsEpsilonEqual( ellipse2.Axis1.Length );
			Vector a1 = ellipse1.Axis1, b1 = ellipse1.Axis2, a2 = ellipse2.Axis1, b2 = ellipse2.Axis2;
			bool same = a1.Length.IsEpsilonEqual( a2.Length ) && b1.Length.IsEpsilonEqual( b2.Length ) && a1.IsParallelTo( a2 );
			bool swapped = a1.Length.IsEpsilonEqual( b2.Length ) && b1.Length.IsEpsilonEqual( a2.Length ) && a1.IsParallelTo( b2 );
			return same || swapped;
		}

		/// <summary>
		/// Nearest point of the ellipse to the given point: the parameter is searched on a coarse grid
		/// and refined by Newton steps on the squared distance.
		/// </summary>
		public Point NearestPoint( in Point point2D )
		{
			Point c = Center;
			Vector a = Axis1, b = Axis2;
			Vector d = point2D - c;
			const int samples = 64;
			double best = 0.0, bestDist = double.MaxValue;
			for( int i = 0; i < samples; i++ )
			{
				double t = MathTools.TwoPi * i / samples;
				Vector e = a * Math.Cos( t ) + b * Math.Sin( t ) - d;
				double dist = e.DotProduct( e );
				if( dist < bestDist )
				{
					bestDist = dist;
					best = t;
				}
			}
			for( int i = 0; i < 30; i++ )
			{
				double cos = Math.Cos( best ), sin = Math.Sin( best );
				Vector e = a * cos + b * sin - d;
				Vector de = b * cos - a * sin;
				Vector dde = -( a * cos + b * sin );
				double f1 = e.DotProduct( de );
				double f2 = de.DotProduct( de ) + e.DotProduct( dde );
				if( Math.Abs( f2 ) < Epsilon.NumericEpsilon )
					break;
				double step = f1 / f2;
				best -= step;
				if( Math.Abs( step ) < 1e-12 )
					break;
			}
			return PointFromParameter( best );
		}

		/// <summary>
		/// Projection of a point onto the ellipse: its nearest point. Null for a degenerate ellipse.
		/// </summary>
		public Point? Projection( in Point point2D )
		{
			if( Axis1.IsNull || Axis2.IsNull )
				return null;
			return NearestPoint( point2D );
		}

		/// <summary>
		/// Creates the ellipse moved by the given vector.
		/// </summary>
		public Ellipse Move( in Vector vector2D )
		{
			return new Ellipse( worldTrans + vector2D );
		}

		/// <summary>
		/// Offers the center and the four axis end points.
		/// </summary>
		public void ProcessSearchablePoints( Action<Point, PointSnapTypes> receiver )
		{
			if( receiver == null )
				throw new ArgumentNullException( nameof( receiver ), "receiver must not be null" );
			Point c = Center;
			receiver( c, PointSnapTypes.CenterPoint );
			receiver( c + Axis1, PointSnapTypes.AxisPoint );
			receiver( c + Axis2, PointSnapTypes.AxisPoint );
			receiver( c - Axis1, PointSnapTypes.AxisPoint );
			receiver( c - Axis2, PointSnapTypes.AxisPoint );
		}

		/// <summary>
		/// True if the point lies on the ellipse.
		/// </summary>
		public bool PointIsOnCurve( in Point point2D )
		{
			return Distance( point2D ) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// The box of the ellipse: for center + cos t · a + sin t · b the extent along X is
		/// sqrt(a.X² + b.X²), along Y sqrt(a.Y² + b.Y²).
		/// </summary>
		public Box Box
		{
			get
			{
				Vector a = Axis1, b = Axis2;
				double halfX = Math.Sqrt( a.X * a.X + b.X * b.X );
				double halfY = Math.Sqrt( a.Y * a.Y + b.Y * b.Y );
				return Box.CreateBox( Center, 2.0 * halfX, 2.0 * halfY );
			}
		}
	}
}
