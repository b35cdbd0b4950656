using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Represents an integral calculated by the Romberg's algorithm.
  /// </summary>
  public static class Integral
  {
		/// <summary>
		/// Ten refinement rows, so the finest trapezoid rule uses 2^9 = 512 panels.
		/// </summary>
		private const int MaxSteps = 10;

    /// <summary>
    /// Calculates the integral of a function between two arguments.
    /// </summary>
    /// <param name="intervalBegin">The first function argument.</param>
    /// <param name="intervalEnd">The second function argument.</param>
    /// <param name="epsilonValue">The precision of the calculated integral.</param>
    /// <param name="function">The function containing one argument and calculating a number.</param>
    /// <returns>The integral value.</returns>
    /// <remarks>
    /// <para>
    /// The first argument can be greater than the second, the calculation is
    /// executed in any cases.
    /// </para><para>
    /// The function must be integratable for the given arguments.
    /// If the first argument equals the second one, the result
    /// of the operation is zero.
    /// </para><para>
    /// The value of the parameter <c>epsilonValue</c> should be between 1.0E-4 and 100.0E-4.
    /// Typical value can be used between 10.0E-4 and 50.0E-4. Lower values may cause
    /// the internal algorithm to calculate the values of the
    /// parameter <c>function</c> many times.
    /// </para>
    /// </remarks>
    public static double Calculate(double intervalBegin, double intervalEnd, double epsilonValue, Func<double, double> function)
    {
      if (function == null)
        throw new System.ArgumentNullException(nameof(function), "function must not be null");

      // Limits are ordered, so the result is never negative because of reversed arguments.
      double a = Math.Min(intervalBegin, intervalEnd);
      double b = Math.Max(intervalBegin, intervalEnd);
      if (a.IsEpsilonEqual(b, Epsilon.NumericEpsilon))
        return 0.0;

      // The tolerance is never below NumericEpsilon, which keeps the convergence test reachable.
      double epsilon = Math.Max(epsilonValue, Epsilon.NumericEpsilon);
      double interval = b - a;
      double[][] r = new double[MaxSteps][];
      for (int i = 0; i < MaxSteps; ++i)
      {
        r[i] = new double[MaxSteps];
      }

      // Row 0 is the trapezoid rule with a single panel.
      r[0][0] = 0.5 * interval * (function(a) + function(b));
      int n = 2;
      for (int i = 1; i < MaxSteps; ++i)
      {
        double np = n;
        double sum = 0.0;
        // Only the new odd-indexed points are evaluated; the even ones are already in the previous
        // row, which is halved and reused.
        for (int j = 1; j < n; j += 2)
        {
          sum += function(a + (j * interval / np));
        }
        // With n panels of width h = interval / n: R(i,0) = R(i-1,0)/2 + h * sum of new points.
        r[i][0] = 0.5 * r[i - 1][0] + (sum * interval / np);
        n *= 2;
      }
      double fourPowOfMij = 4.0;
      for (int m = 1; m < MaxSteps; ++m)
      {
        for (int i = m; i < MaxSteps; ++i)
        {
          // Richardson extrapolation: (4^m * finer - coarser) / (4^m - 1); for m = 1 this is
          // Simpson's rule.
          double v = (fourPowOfMij * r[i][m - 1] - r[i - 1][m - 1]) / (fourPowOfMij - 1.0);
          // Stops as soon as two successive values in a column differ by less than epsilon; the
          // first entry of a column has no predecessor to compare.
          if ((i > m) && (Math.Abs(v - r[i - 1][m]) < epsilon))
            return v;
          r[i][m] = v;
        }
        fourPowOfMij *= 4.0;
      }
      // Without earlier convergence the most extrapolated value of the table is returned.
      return r[9][9];
    }
  }
}
