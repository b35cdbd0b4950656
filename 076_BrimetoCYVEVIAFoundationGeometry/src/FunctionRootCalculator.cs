using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents a calculator used to calculate the root of a function in a given interval.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class uses a combined root-finding algorithm of the secant and bisection methods
	/// to calculate the first root of a given function in a given interval. The root must not
	/// be horizontal, you cannot expect a correct result for horizontal (also for both
	/// horizontal and vertical) parts of the root.
	/// </para><para>
	/// Ensure that the calculation of the function is not too expensive! Each calculation
	/// is executed up to <see cref="MaxStepCount"/> times.
	/// </para>
	/// </remarks>
	public class FunctionRootCalculator
	{
		private readonly Interval interval;

		private readonly Func<double, double> function;

		private readonly double functionValueAtBottom;

		private readonly double functionValueAtTop;

		private double? result;

		private double reachedArgumentAccuracy;

		private int maxStepCount = 32;

		private double requiredArgumentAccuracy = Epsilon.SpaceEpsilon;

		private double? requiredFunctionAccuracy = Epsilon.SpaceEpsilon;

		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionRootCalculator"/> class.
		/// </summary>
		/// <param name="interval">The <see cref="Interval"/> to calculate the root in.</param>
		/// <param name="function">The <see cref="Func{T, TResult}"/> to calculate the root for.</param>
		/// <exception cref="ArgumentException">
		/// Thrown if <c>interval.Length</c> is not greater than <see cref="Epsilon.NumericEpsilon"/>
		/// or if <c>interval</c> is not finite.
		/// </exception>
		public FunctionRootCalculator(Interval interval, Func<double, double> function)
		{
			this.interval = interval ?? throw new ArgumentNullException(nameof(interval), "interval must not be null");
			this.function = function ?? throw new ArgumentNullException(nameof(function), "function must not be null");

			if (interval.Length <= Epsilon.NumericEpsilon)
				throw new ArgumentException("interval length must be greater than epsilon" , nameof(interval));

			if (!interval.IsFinite)
				throw new ArgumentException("interval must be finite", nameof(interval));

			// The function is evaluated at both limits once here; later changes to its behaviour
			// do not update these cached values.
			functionValueAtBottom = this.function(this.interval.Bottom);
			functionValueAtTop = this.function(this.interval.Top);

			// Before any calculation the reached accuracy is the whole interval length.
			reachedArgumentAccuracy = interval.Length;
		}

		/// <summary>
		/// Gets the calculated result.
		/// </summary>
		/// <value>The result of the last calculation, if successful; otherwise null.</value>
		public double? Result => result;

		/// <summary>
		/// Gets a value indicating whether the bottom is the root.
		/// </summary>
		/// <value>True, if <c>bottom</c> is the root, otherwise False.</value>
		/// <remarks>
		/// The function value at bottom is compared to zero using <see cref="Epsilon.NumericEpsilon"/>.
		/// </remarks>
		public bool BottomIsRoot => functionValueAtBottom.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon);

		/// <summary>
		/// Gets a value indicating whether the top is the root.
		/// </summary>
		/// <value>True, if <c>top</c> is the root, otherwise False.</value>
		/// <remarks>
		/// The function value at top is compared to zero using <see cref="Epsilon.NumericEpsilon"/>.
		/// </remarks>
		public bool TopIsRoot => functionValueAtTop.IsEpsilonEqual(0.0, Epsilon.NumericEpsilon);

		/// <summary>
		/// Gets a value indicating whether the sign of the function changes.
		/// </summary>
		/// <value>True, if the sign of the function changes; otherwise False.</value>
		public bool FunctionChangesSign => (functionValueAtBottom * functionValueAtTop) < 0.0;

		/// <summary>
		/// Gets or sets the maximum allowed count of function calculations.
		/// </summary>
		/// <value>The maximum number of calculations, must not be less than 3.</value>
		/// <exception cref="ArgumentException">
		/// Thrown if the value is less than 3.
		/// </exception>
		/// <remarks>
		/// When this value is low, the root finding is fast, but inaccurate.
		/// The default is 32.
		/// </remarks>
		public int MaxStepCount
		{
			get
			{
				return maxStepCount;
			}
			set
			{
				// Values of 3 and above are accepted; smaller ones throw.
				if (value < 3)
					throw new ArgumentException("max step count must not be less than 4");

				maxStepCount = value;
			}
		}

		/// <summary>
		/// Gets or sets the required accuracy of argument distance, that triggers termination.
		/// </summary>
		/// <value>The required accuracy of the argument distance.</value>
		/// <exception cref="ArgumentException">
		/// Thrown if the value is not greater than <see cref="Epsilon.NumericEpsilon"/>.
		/// </exception>
		/// <remarks>
		/// This is the upper limit of the calculation error,
		/// that can be caused by early termination.
		/// </remarks>
		public double RequiredArgumentAccuracy
		{
			get
			{
				return requiredArgumentAccuracy;
			}
			set
			{
				if (value <= Epsilon.NumericEpsilon)
					throw new ArgumentException("value must be greater than epsilon");

				requiredArgumentAccuracy = value;
			}
		}

		/// <summary>
		/// Gets the argument accuracy value that was achieved by the last calculation
		/// of the root finder.
		/// </summary>
		/// <value>The Argument accuracy value that was achieved.</value>
		/// <remarks>
		/// This returns the Argument accuracy that was achieved, if the
		/// calculation succeeded, otherwise it indicates the distance were the sign of
		/// the function changes.
		/// </remarks>
		public double ReachedArgumentAccuracy => reachedArgumentAccuracy;

		/// <summary>
		/// Gets or sets the required accuracy of function values, that triggers termination.
		/// </summary>
		/// <value>The required accuracy of the function values.</value>
		/// <remarks>
		/// Setting this property to null or to a value not greater than
		/// <c>Epsilon.NumericEpsilon</c> raises an exception.
		/// </remarks>
		public double? RequiredFunctionAccuracy
		{
			get
			{
				return requiredFunctionAccuracy;
			}
			set
			{
				if (!value.HasValue)
					throw new System.ArgumentNullException(nameof(value), "value must not be null");

				if (value <= Epsilon.NumericEpsilon)
					throw new System.ArgumentException("value must be greater than epsilon");

				requiredFunctionAccuracy = value;
			}
		}


		/// <summary>
		/// Calculates the root of the function.
		/// </summary>
		/// <returns>True, if a result has been calculated; otherwise False.
		/// </returns>
		/// <remarks>
		/// The <see cref="Result"/> contains the best estimation
		/// of the root found at the end of the operation.
		/// <para/>
		/// No result is reached, if the function values at bottom and at top have
		/// the same sign and neither of them is zero.
		/// Executing this method then fails and returns False.
		/// </remarks>
		public bool Calculate()
		{
			// Handling of special cases: root lies at bottom or at top
			if (BottomIsRoot)
			{
				// A root at a limit is reported with the required accuracy instead of a measured
				// one.
				result = interval.Bottom;
				reachedArgumentAccuracy = requiredArgumentAccuracy;
				return true;
			}
			if (TopIsRoot)
			{
				result = interval.Top;
				reachedArgumentAccuracy = requiredArgumentAccuracy;
				return true;
			}

			// The result is cleared before the sign test so a failed call never leaves an old root
			// in Result.
			result = null;
			reachedArgumentAccuracy = interval.Length;
			// Without a sign change bisection cannot bracket a root, so Calculate returns false.
			if (!FunctionChangesSign)
				return false;

			// Beginning the main part of the finder
			InternalCalculate();
			return result.HasValue;
		}

		#region Private methods

		private void InternalCalculate()
		{
			int step = 0;
			double bottom = interval.Bottom;
			double top = interval.Top;
			double bottomValue = functionValueAtBottom;
			double topValue = functionValueAtTop;

			// Will be changed during iteration
			double argumentResult = 0.5 * (bottom + top);

			// The loop also stops once the estimate is no longer strictly between the limits,
			// which happens when the bracket can no longer be split.
			for (; (step < MaxStepCount) && (bottom < argumentResult && argumentResult < top); ++step)
			{
				double functionResult = function(argumentResult);

				// A function value below 1.0E-15 counts as an exact root; collapsing the bracket
				// to it makes the reached accuracy 0.
				if (Math.Abs(functionResult) < 1.0E-15)
				{
					bottom = top = argumentResult;
					break;
				}

				// Odd steps try a secant step and even steps bisect, so the bracket still shrinks
				// when the secant converges slowly.
				bool switchAlgorithm = ((step % 2) != 0);
				// The limit whose function value has the same sign as the estimate is replaced,
				// keeping a sign change between bottom and top.
				if (functionResult * topValue > 0.0)
				{
					top = argumentResult;
					topValue = functionResult;
				}
				else
				{
					bottom = argumentResult;
					bottomValue = functionResult;
				}

				double denominator = topValue - bottomValue;
				if (switchAlgorithm && denominator != 0.0)
				{
					// Secant point through (bottom, bottomValue) and (top, topValue); the sign
					// change keeps it inside the bracket.
					argumentResult = top - (topValue / denominator * (top - bottom));
					 if ((argumentResult - bottom < requiredArgumentAccuracy) ||
						   (top - argumentResult < requiredArgumentAccuracy))
					{
						// When the estimate is within the argument accuracy of a limit it is
						// accepted, if required, only once the function value is small enough.
						if (requiredFunctionAccuracy == null)
							break;

						double accuracy = requiredFunctionAccuracy.Value;
						if (Math.Abs(function(argumentResult)) < accuracy)
							break;
					}
					// Keeps the last steps free so the loop ends after a secant step instead of
					// bisecting past the step budget.
					if (step < MaxStepCount - 2)
						continue;

					break;
				}
				argumentResult = 0.5 * (bottom + top);
			}
			result = argumentResult;
			// The reached accuracy is the distance from the estimate to the nearer bracket limit.
			reachedArgumentAccuracy = Math.Min(argumentResult - bottom, top - argumentResult);
		}

		#endregion
	}
}
