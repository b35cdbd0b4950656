using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Implements new geometric mathematical methods.
  /// </summary>
  public static class MathTools
  {
    /// <summary>
    /// The default angle step.
    /// </summary>
    public const double DefaultAngleStep = 0.1308996938995747;

    /// <summary>
    /// The fair angle step.
    /// </summary>
    public const double FairAngleStep = 0.19634954084936207;

    /// <summary>
    /// The fine angle step.
    /// </summary>
    public const double FineAngleStep = 0.05235987755982989;

    /// <summary>
    /// The very fine angle step.
    /// </summary>
    public const double VeryFineAngleStep = 0.026179938779914945;

    /// <summary>
    /// The chunky angle step.
    /// </summary>
    public const double ChunkyAngleStep = 0.39269908169872414;

    /// <summary>
    /// The default angle step in degree.
    /// </summary>
    internal const double DegreeDefaultAngleStep = 7.5;

    /// <summary>
    /// The fair angle step in degree.
    /// </summary>
    internal const double DegreeFairAngleStep = 11.25;

    /// <summary>
    /// The fine angle step in degree.
    /// </summary>
    internal const double DegreeFineAngleStep = 3.0;

    /// <summary>
    /// The very fine angle step in degree.
    /// </summary>
    internal const double DegreeVeryFineAngleStep = 1.5;

    /// <summary>
    /// The chunky angle step in degree.
    /// </summary>
    internal const double DegreeChunkyAngleStep = 22.5;

    /// <summary>
    /// The angle, unreadable angles are greater than: 91 degree.
    /// </summary>
    internal static readonly double MinUnreadableAngle = DegreeToRadian(91.0);

    /// <summary>
    /// The angle, unreadable angles are lesser than or equal to: 271 degree.
    /// </summary>
    internal static readonly double MaxUnreadableAngle = DegreeToRadian(271.0);

    /// <summary>
    /// Validates an angle step value that is possibly not initialized.
    /// </summary>
    /// <param name="inputAngleStep">The used angle step.</param>
    /// <returns>The validated angle step.</returns>
    /// <remarks>
    /// If <c>inputAngleStep</c> equals zero, it's replaced by the <see cref="DefaultAngleStep"/>.
    /// The absolute value is used; values greater than 45 degrees (Pi/4 radians) are reduced to 45 degrees,
    /// values smaller than 1 degree (Pi/180 radians) are raised to 1 degree.
    /// </remarks>
    public static double ValidateAngleStep(double inputAngleStep)
    {
      // Exactly zero is taken as an unset step and replaced by the default; only other values are
      // clamped.
      if (inputAngleStep == 0.0)
        return DefaultAngleStep;

      double step = Math.Abs(inputAngleStep);
      // A step of -0.5 rad becomes 0.5 and is then limited to 45 degrees (about 0.785 rad), so it
      // stays 0.5.
      return Math.Max(DegreeToRadian(1.0), Math.Min(DegreeToRadian(45.0), step));
    }

    /// <summary>
    /// Converts an angle in degree to angle in radian.
    /// </summary>
    /// <param name="angle">The angle in degree.</param>
    /// <returns>The angle in radian.</returns>
    public static double DegreeToRadian(double angle)
    {
      return angle * (Math.PI / 180.0);
    }

    /// <summary>
    /// Converts an angle in radian to angle in degree.
    /// </summary>
    /// <param name="angle">The angle in radian.</param>
    /// <returns>The angle in degree.</returns>
    public static double RadianToDegree(double angle)
    {
      return angle * (180.0 / Math.PI);
    }

    /// <summary>
    /// Gets the angle between the positive x-axis and a straight line
    /// connecting the origin of an axis and a given point.
    /// </summary>
    /// <param name="coordinateX">The x-coordinate of a given point.</param>
    /// <param name="coordinateY">The y-coordinate of a given point.</param>
    /// <returns>The angle in the range [0;2Pi).</returns>
    /// <remarks>
    /// Both parameters must not equal zero simultaneously. The result
    /// is the angle between the positive x-axis and a straight line 
    /// connecting the origin and a given point(x/y) at the coordinate system.
    /// </remarks>
    public static double ArcTan(double coordinateX, double coordinateY)
    {
      // Points within NumericEpsilon of the origin on both axes have no defined direction and are
      // rejected.
      if ((coordinateX > -Epsilon.NumericEpsilon) && (coordinateX < Epsilon.NumericEpsilon) &&
          (coordinateY > -Epsilon.NumericEpsilon) && (coordinateY < Epsilon.NumericEpsilon))
        throw new ArgumentException("at least one of x and y must not be zero");

      double angle = Math.Atan2(coordinateY, coordinateX);
      // Atan2 gives (-Pi, Pi]; negative results are shifted by 2Pi, so (0, -1) gives 3Pi/2.
      return (angle < 0.0) ? (angle + (Math.PI * 2.0)) : angle;
    }

    /// <summary>
    /// Calculates the cubic root of a given number.
    /// </summary>
    /// <param name="number">The number the root should be calculated for.</param>
    /// <returns>The cubic root of the number.</returns>
		public static double CubicRoot(double number)
    {
      // Zero must be handled apart because Log(0) is negative infinity.
      if (number == 0.0)
        return 0.0;

      // The root is taken of the absolute value and the sign restored, so CubicRoot(-8) is close
      // to -2.
      if (number < 0.0)
        return -Math.Exp(0.33333333333333333 * Math.Log(-number));

      return Math.Exp(0.33333333333333333 * Math.Log(number));
    }

    /// <summary>
    /// Calculates the sign of a given number.
    /// </summary>
    /// <param name="number">The number the sign should be calculated for.</param>
    /// <returns>1, if arithmetic sign of <c>number</c> is positive; if it's negative -1; otherwise 0.</returns>
    public static int Sign(double number)
    {
      return (number == 0.0) ? 0 : ((number > 0.0) ? 1 : -1);
    }

    /// <summary>
    /// Calculates the sign of a given number.
    /// </summary>
    /// <param name="number">The number the sign should be calculated for.</param>
    /// <returns>1, if arithmetic sign of <c>number</c> is positive; if it's negative -1; otherwise 0.</returns>
    public static int Sign(int number)
    {
      return (number == 0) ? 0 : ((number > 0) ? 1 : -1);
    }

    /// <summary>
    /// Normalizes an angle, that is, it reduces it to an equivalent
    /// angle in the range [0, 2 * Pi).
    /// </summary>
    /// <param name="angle">The angle to be normalized.</param>
    /// <returns>The normalized angle.</returns>
    public static double NormAngle(double angle)
    {
      double epsilon = Epsilon.NumericEpsilon;
      // Opt: Calculate angle normalized to [0,2Pi) first,
      //      execute further calculations only in exceptional cases
      double derivedAngle = angle % (2.0 * Math.PI);
      // The C# remainder keeps the dividend's sign, so -Pi/2 % 2Pi is -Pi/2 and becomes 3Pi/2
      // here.
      if (derivedAngle < 0.0)
        derivedAngle += (2.0 * Math.PI);

      // Values a hair below 2Pi snap to 0 so results stay in [0, 2Pi).
      if ((Math.Abs(derivedAngle) < epsilon) ||
          (Math.Abs(derivedAngle - (2.0 * Math.PI)) < epsilon))
        derivedAngle = 0.0;

      return derivedAngle;
    }

    /// <summary>
    /// This method checks whether a number is a prime number.
    /// </summary>
    /// <param name="number">The integer to test whether it is a prime number.</param>
		/// <remarks>
		/// A prime number is an integer greater than one that cannot be exactly divided by any
		/// whole number other than itself and one.
		/// </remarks>
    public static bool IsPrimeNumber(int number)
    {
      if (number < 2)
        return false;

      // With the test above, 2 and 3 are reported as prime here.
      if (number <= 3)
        return true;

      // A composite number has a divisor not above its square root; 25 is found by i = 5.
      int top = (int)Math.Sqrt(number);
      for (int i = 2; i <= top; ++i)
      {
        // Integer division truncates, so number / i * i equals number only when i divides number.
        if ((number / i * i) == number)
          return false;
      }
      return true;
    }

    /// <summary>
    /// This method tries to find a next prime number toward the given direction.
    /// </summary>
    /// <returns>If there is a prime number that is greater than or lesser than
    /// the given number, the nearest one in the given direction is returned.
    /// Otherwise zero returned.</returns>
    public static int GetNextPrimeNumber(int number, bool forward)
    {
      if (number < 0.0)
        throw new ArgumentException("number must be greater than or equal zero", nameof(number));

      int next = number + ((forward) ? 1 : -1);
      // The loop stops before int.MaxValue going up and below zero going down; both ends give 0.
      while (forward ? (next < int.MaxValue) : (next >= -1))
      {
        if (next < 0)
          break;

        if (IsPrimeNumber(next))
          return next;

        next += forward ? 1 : -1;
      }
      return 0;
    }

    /// <summary>
    /// Calculates both results of a quadratic equation.
    /// </summary>
    /// <param name="quadratic">The quadratic value of the quadratic equation.</param>
    /// <param name="linear">The linear value of the equation.</param>
    /// <param name="constant">The constant value of the equation.</param>
    /// <returns>An array containing the zeros of the quadratic equation. The first zero is
    /// returned at the first index value of the result.</returns>
    /// <remarks>
    /// <para>
    /// This method calculates both zeros of the quadratic, the linear, as well as
    /// the constant value of a given quadratic equation
    /// 
    /// <c> quadratic * X^2 + linear * X + constant = 0 </c>
    /// 
    /// This calculation is substituted by the equivalent calculation of a first order
    /// equation if quadratic == 0.
    /// <para/>
    /// If no zeros exist, the method returns null.
    /// </para>
    /// </remarks>
    public static double[] QuadraticEquation(double quadratic, double linear, double constant)
    {
      // With no quadratic term the equation is linear; with no linear term either it has no single
      // solution and gives null.
      if (quadratic == 0.0)
      {
        if (linear == 0.0)
          return (null);

        return (new double[1] { -constant / linear });
      }

      double discriminant = (linear * linear) - (4.0 * quadratic * constant);
      // A discriminant within NumericEpsilon of zero counts as a double root.
      if (discriminant.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon))
        return (new double[1] { -linear / (2.0 * quadratic) });

      if (discriminant < 0.0)
        return (null);

      double divisor = 2.0 * quadratic;
      double sqrt = Math.Sqrt(discriminant);
      double result1 = ((-linear) - sqrt) / divisor;
      double result2 = ((-linear) + sqrt) / divisor;

      // Roots closer than NumericEpsilon are merged into their mean.
      if (result1.IsEpsilonEqual(result2, Epsilon.NumericEpsilon))
        return (new double[1] { 0.5 * (result1 + result2) });
      
      // A negative quadratic coefficient swaps the roots, so they are reordered to come ascending.
      if (result1 >= result2)
        return new double[2] { result2, result1 };

      return new double[2] { result1, result2 };
    }

    /// <summary>
    /// Limits a normalized value to a byte, and performs the inverse operation.
    /// </summary>
    /// <param name="factor">
    /// A normalized value; if this value is 
    /// in the range [0; 1], the value 0 means no effect, the value 1 the maximum effect.
    /// If this value lies outside the normal range, it is replaced by 0 or 1 internally.
    /// </param>
    /// <returns>A byte value: 0 represents no effect; 255 the maximum effect.</returns>
    public static byte NormalizedFactorToByte(double factor)
    {
      // Values below half a step of 1/255 give 0 and values above 1 minus half a step give 255,
      // which also clamps out-of-range input.
      if (factor < (1.0 / 255.0 / 2.0))
        return 0;
      if (factor > (1.0 - (1.0 / 255.0 / 2.0)))
        return 255;
      // Rounds to the nearest step: 0.5 * 255 = 127.5 rounds to even, so 0.5 gives 128.
      return (byte)Math.Round(255.0 * factor);
    }

    /// <summary>
    /// Converts a byte value to a normalized value: returns 0 if the value is 0; 1 if the value is 255.
    /// </summary>
    /// <param name="value">The byte value; 0 represents no effect, 255 the maximum effect.</param>
    /// <returns>A value in the interval [0; 1], 0 represents no effect; 1 the maximum effect.</returns>
    public static double ByteToNormalizedFactor(byte value)
    {
      // The ends are returned exactly so 0 and 255 map to 0.0 and 1.0 without rounding error.
      if (value == 0)
        return 0.0;
      if (value == 255)
        return 1.0;
      return value / 255.0;
    }

    /// <summary>
		/// Evaluates the minimum of values.
		/// </summary>
		/// <param name="values">The array to be evaluated.</param>
		/// <returns>The minimum value of the array.</returns>
    public static double Minimum(params double[] values)
    {
      if (values == null)
        throw new System.ArgumentNullException(nameof(values), "values must not be null");
      if (values.Length == 0)
        throw new System.ArgumentException("argument list must not be empty", nameof(values));

      double result = values[0];
      for (int i = 1; i < values.Length; ++i)
      {
        double number = values[i];
        // A NaN at index 0 stays the result, and a NaN later is skipped, because comparisons with
        // NaN are false.
        if (number < result)
          result = number;
      }
      return result;
    }

    /// <summary>
		/// Evaluates the maximum of values.
		/// </summary>
		/// <param name="values">The array to be evaluated.</param>
		/// <returns>The maximum value of the array.</returns>
    public static double Maximum(params double[] values)
    {
      if (values == null)
        throw new System.ArgumentNullException(nameof(values), "values must not be null");
      if (values.Length == 0)
        throw new System.ArgumentException("argument list must not be empty", nameof(values));

      double result = values[0];
      for (int i = 1; i < values.Length; ++i)
      {
        double number = values[i];
        if (number > result)
          result = number;
      }
      return result;
    }

    /// <summary>
    /// Calculates the minima of three values.
    /// </summary>
    /// <param name="number1">The first value.</param>
    /// <param name="number2">The second value.</param>
    /// <param name="number3">The third value.</param>
    /// <returns>The minimum of three values.</returns>
    public static double Min(double number1, double number2, double number3)
    {
      return Math.Min(Math.Min(number1, number2), number3);
    }

    /// <summary>
    /// Calculates the maximum of three values.
    /// </summary>
    /// <param name="number1">The first value.</param>
    /// <param name="number2">The second value.</param>
    /// <param name="number3">The third value.</param>
    /// <returns>The maximum of three values.</returns>
    public static double Max(double number1, double number2, double number3)
    {
      return Math.Max(Math.Max(number1, number2), number3);
    }

    /// <summary>
    /// Calculates the minima of four values.
    /// </summary>
    /// <param name="number1">A value.</param>
    /// <param name="number2">A value.</param>
    /// <param name="number3">A value.</param>
    /// <param name="number4">A value.</param>
    /// <returns>The minimum of four values.</returns>
    public static double Min(double number1, double number2, double number3, double number4)
    {
      return Math.Min(Math.Min(number1, number2), Math.Min(number3, number4));
    }

    /// <summary>
    /// Calculates the maximum of four values.
    /// </summary>
    /// <param name="number1">A value.</param>
    /// <param name="number2">A value.</param>
    /// <param name="number3">A value.</param>
    /// <param name="number4">A value.</param>
    /// <returns>The maximum of four values.</returns>
    public static double Max(double number1, double number2, double number3, double number4)
    {
      return Math.Max(Math.Max(number1, number2), Math.Max(number3, number4));
    }

    /// <summary>
    /// Tests whether an angle lies in the unreadable range, that is
    /// whether <c>angle</c> is greater than 91 degree and not greater than 271 degree.
    /// <c>angle</c> is reduced by <c>% 2Pi</c> before the test.
    /// </summary>
    /// <param name="angle">The angle to be tested.</param>
    /// <returns>True, if angle lies in the unreadable range, otherwise False.</returns>
    public static bool IsUnreadableAngle(double angle)
    {
      // The remainder keeps the sign of the input, so negative angles fall outside (91, 271]
      // degrees: -Pi, for example, is not reported as unreadable.
      double normalizedAngle = angle % (2.0 * Math.PI);
      return ((normalizedAngle > MinUnreadableAngle) && (normalizedAngle <= MaxUnreadableAngle));
    }

    /// <summary>
    /// The number pi.
    /// </summary>
    public const double Pi = Math.PI;

    /// <summary>
    /// Two times pi, a full turn in radians.
    /// </summary>
    public const double TwoPi = 2.0 * Math.PI;

    /// <summary>
    /// Two times pi, a full turn in radians.
    /// </summary>
    public const double C_2PI = TwoPi;

    /// <summary>
    /// Half of pi, a right angle in radians.
    /// </summary>
    public const double C_HALF_PI = 0.5 * Math.PI;
  }
}
