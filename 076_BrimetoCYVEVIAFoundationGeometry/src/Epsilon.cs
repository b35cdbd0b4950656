namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Shared tolerances. Space and angle are 1e-6, the numeric one is 1e-10 and the component one
	/// is 1e-5.
	/// </summary>
	public static class Epsilon
	{
		private const double AngleRadianEps = 1E-06;

		private const double SpaceEps = 1E-06;

		private const double NumericEps = 1E-10;

		private const double ComponentEps = 1E-05;

		public static double SpaceEpsilon => SpaceEps;

		public static double NumericEpsilon => NumericEps;

		public static double ComponentEpsilon => ComponentEps;

		public static double AngleRadianEpsilon => AngleRadianEps;
	}
}
