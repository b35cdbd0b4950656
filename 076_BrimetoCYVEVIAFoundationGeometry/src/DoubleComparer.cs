using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
	/// Represents a comparer of two double values.
	/// </summary>
  public class DoubleComparer: IComparer<double>
  {
		private readonly double epsilon;

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleComparer"/> class.
		/// </summary>
    public DoubleComparer()
		{
      // The default comparer uses NumericEpsilon as its tolerance.
      this.epsilon = Epsilon.NumericEpsilon;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleComparer"/> class.
		/// </summary>
		/// <param name="epsilon">The epsilon used to compare double values.</param>
    public DoubleComparer(double epsilon)
		{
      if (epsilon <= 0.0)
        throw new ArgumentException("epsilon must be positiv", nameof(epsilon));

			this.epsilon = epsilon;
		}

		/// <summary>
		/// Compares two double values whether they are equal by an internal <c>epsilon</c>
		/// or whether one is less or greater than the other.
		/// </summary>
		/// <param name="x">The first <see cref="double"/> value.</param>
		/// <param name="y">The second <see cref="double"/> value.</param>
		/// <returns>A negative integer if <c>x</c> is less than <c>y</c>;
		/// integer 0 if <c>x</c> is nearly equal to <c>y</c>;
		/// otherwise a positive integer if <c>x</c> is greater than <c>y</c>.</returns>
		public int Compare(double x, double y)
		{
			// Tolerance makes this ordering non-transitive: with epsilon 1, 0 equals 0.6 and 0.6
			// equals 1.2 while 0 is less than 1.2, so sorting may vary for such clusters.
			if (x.IsEpsilonEqual(y, epsilon))
				return 0;

			return x.CompareTo(y);
		}
  }
}
