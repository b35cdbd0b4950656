using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Calculator for an <see cref="Ellipse"/> arc length
	/// </summary>
	public static class EllipseLengthCalculator
	{
		/// <summary>
		/// Calculates the arc length between 2 parameters of an ellipse.
		/// </summary>
		/// <param name="axisLength1">The length of the first semi axis</param>
		/// <param name="axisLength2">The length of the second semi axis</param>
		/// <param name="startParameter">The start parameter (<paramref name="axisLength1"/> direction at 0 radians)</param>
		/// <param name="stopParameter">The stop parameter (<paramref name="axisLength1"/> direction at 0 radians)</param>
		/// <returns>Arc length</returns>
		public static double Calculate( double axisLength1, double axisLength2, double startParameter, double stopParameter )
		{
			if( axisLength1 <= Epsilon.NumericEpsilon )
				throw new ArgumentException( "axis1 length must be greater than epsilon", nameof( axisLength1 ) );
			if( axisLength2 <= Epsilon.NumericEpsilon )
				throw new ArgumentException( "axis2 length must be greater than epsilon", nameof( axisLength2 ) );
			// Arcs must run forward; a reversed or empty range throws instead of returning a
			// negative or zero length.
			if( startParameter >= stopParameter )
				throw new ArgumentException( "start parameter must be less than stop parameter" );

			if( stopParameter - startParameter <= Epsilon.AngleRadianEpsilon )
				return 0.0;

			double a1_2 = axisLength1 * axisLength1;
			double a2_2 = axisLength2 * axisLength2;
			// Integrand is the speed |dP/dt| of the parametrisation (a1 cos t, a2 sin t).
			double Factor( double x )
			{
				double s = Math.Sin( x );
				double c = Math.Cos( x );
				return Math.Sqrt( a1_2 * s * s + a2_2 * c * c );
			}

			// Integrates numerically with SpaceEpsilon as the accuracy target.
			return Integral.Calculate( startParameter, stopParameter, Epsilon.SpaceEpsilon, Factor );
		}
	}
}
