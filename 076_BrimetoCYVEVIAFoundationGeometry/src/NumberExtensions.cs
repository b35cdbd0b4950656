using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Implements extension methods for double values.
	/// </summary>
	public static class NumberExtensions
	{
		/// <summary>
		/// Determines whether a number is equal to another number up to a precision of <see cref="Epsilon.SpaceEpsilon" />.
		/// </summary>
		/// <param name="number1">The first number.</param>
		/// <param name="number2">The second number.</param>
		/// <returns>True, if the difference between <c>number1</c> and <c>number2</c> is less than the epsilon
		/// and therefore considered to be equal; otherwise False.</returns>
		public static bool IsEpsilonEqual(this double number1, double number2)
		{
			// Strict comparison: a difference of exactly SpaceEpsilon counts as not equal.
			return (System.Math.Abs(number1 - number2) < Epsilon.SpaceEpsilon);
		}

		/// <summary>
		/// Determines whether a number is equal to another number up to the precision of <c>epsilon</c>.
		/// </summary>
		/// <param name="number1">The first number.</param>
		/// <param name="number2">The second number.</param>
		/// <param name="epsilon">The precision epsilon.</param>
		/// <returns>True, if the difference between <c>number1</c> and <c>number2</c> is less than <c>epsilon</c>
		/// and therefore considered to be equal; otherwise False.</returns>
		public static bool IsEpsilonEqual(this double number1, double number2, double epsilon)
		{
			// A zero or negative epsilon would make every comparison false, so it is rejected.
			if (epsilon <= 0.0)
				throw new System.ArgumentException("epsilon must be positive", nameof(epsilon));

			return (System.Math.Abs(number1 - number2) < epsilon);
		}

		/// <summary>
		/// Ensures that a value is contained in a specified closed range,
		/// modifies the value if necessary and provides the result.
		/// </summary>
		/// <param name="number">The number to be ensured to be in the appropriate range.</param>
		/// <param name="minimum">The minimum value of the range.</param>
		/// <param name="maximum">The maximum value of the range.</param>
		/// <returns>The result of a check to be in the range.
		/// If <c>number</c> is less than <c>minimum</c> the resulting value is <c>minimum</c>.
		/// If <c>number</c> is greater than <c>maximum</c> the resulting value is <c>maximum</c>.
		/// If <c>number</c> is in the range with boundaries <c>minimum</c> and <c>maximum</c>, the
		/// resulting value is <c>number</c>. <c>minimum</c> must be less than <c>maximum</c>.</returns>
		public static double EnsureRange(this double number, double minimum, double maximum)
		{
			// Equal limits are rejected, so a range of a single value cannot be used for clamping.
			if (minimum >= maximum)
				throw new System.ArgumentException("minimum must be less than maximum");

			// NaN fails both tests and is returned unchanged.
			if (number < minimum)
				return minimum;
			if (number > maximum)
				return maximum;

			return number;
		}

		/// <summary>
		/// Ensures that a value is contained in a specified closed range,
		/// modifies the value if necessary and provides the result.
		/// </summary>
		/// <param name="number">The number to be ensured to be in the appropriate range.</param>
		/// <param name="minimum">The minimum value of the range.</param>
		/// <param name="maximum">The maximum value of the range.</param>
		/// <returns>The result of a check to be in the range.
		/// If <c>number</c> is less than <c>minimum</c> the resulting value is <c>minimum</c>.
		/// If <c>number</c> is greater than <c>maximum</c> the resulting value is <c>maximum</c>.
		/// If <c>number</c> is in the range with boundaries <c>minimum</c> and <c>maximum</c>, the
		/// resulting value is <c>number</c>. <c>minimum</c> must be less than <c>maximum</c>.</returns>
		public static float EnsureRange(this float number, float minimum, float maximum)
		{
			if (minimum >= maximum)
				throw new System.ArgumentException("minimum must be less than maximum");

			if (number < minimum)
				return minimum;
			if (number > maximum)
				return maximum;

			return number;
		}

		/// <summary>
		/// Calculates the maximum value of three given values.
		/// </summary>
		/// <param name="number1">The first value.</param>
		/// <param name="number2">The second value.</param>
		/// <param name="number3">The third value.</param>
		/// <returns>The maximum of the three values.</returns>
		/// <remarks>
		/// <i>E.g.</i> Max(3,5,1) calculates the number 5, which is the maximum value of the
		/// three arguments.
		/// </remarks>
		public static double Max(double number1, double number2, double number3)
		{
			// With equal first and second values the second branch gives the same result, so ties
			// need no special case.
			if (number1 > number2)
				return System.Math.Max(number1, number3);
			else
				return System.Math.Max(number2, number3);
		}

		/// <summary>
		/// Calculates the minimum value of three given values.
		/// </summary>
		/// <param name="number1">The first value.</param>
		/// <param name="number2">The second value.</param>
		/// <param name="number3">The third value.</param>
		/// <returns>The minimum of the three values.</returns>
		/// <remarks>
		/// <i>E.g.</i> Min(3,5,1) calculates the number 1, which is the minimum value of the
		/// three arguments.
		/// </remarks>
		public static double Min(double number1, double number2, double number3)
		{
			// Min(3,5,1): 3 < 5, so the result is Min(3,1) = 1.
			if (number1 < number2)
				return System.Math.Min(number1, number3);
			else
				return System.Math.Min(number2, number3);
		}

		/// <summary>
		/// Converts the number to its invariant text form, see <see cref="ParseStringTools.DoubleToString"/>.
		/// </summary>
		public static string DoubleToString(this double number) => ParseStringTools.DoubleToString(number);

		/// <summary>
		/// Parses a number written by <see cref="DoubleToString"/>.
		/// </summary>
		public static bool TryParseDouble(this string value, out double result) => ParseStringTools.TryParseDouble(value, out result);
	}
}
