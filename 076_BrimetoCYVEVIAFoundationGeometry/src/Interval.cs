using System;
using System.Collections.Generic;
using System.Text;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Represents an interval on the real axis.
	/// </summary>
	public sealed class Interval
	{
		/// <summary>
		/// Bottom is always the lesser limit and top the greater; both constructors keep this, so
		/// Length is never negative for non-NaN input.
		/// </summary>
		internal const double InfiniteBottom = double.NegativeInfinity;
		internal const double InfiniteTop = double.PositiveInfinity;

		private readonly double bottom;
		private readonly double top;


		/// <summary>
		/// Initializes a new instance of the <see cref="Interval"/> class.
		/// </summary>
		/// <param name="number1">The first number that defines the interval limit.</param>
		/// <param name="number2">The second number that defines the interval limit.</param>
		public Interval(double number1, double number2)
		{
			// Arguments may come in either order; (5, 2) gives bottom 2 and top 5.
			if (number1 <= number2)
			{
				bottom = number1;
				top = number2;
			}
			else
			{
				bottom = number2;
				top = number1;
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="Interval"/> class.
		/// </summary>
		/// <param name="number">The number that defines a collapsed interval.</param>
		public Interval(double number)
		{
			bottom = number;
			top = number;
		}


		/// <summary>
		/// Gets the bottom value of the interval.
		/// </summary>
		/// <returns>The bottom value of the interval.</returns>
		/// <remarks>
		/// The bottom value is the lower of the two values used to construct the interval.
		/// <para>
		/// Infinite values are valid values of bottom and top.
		/// If the bottom value is <see cref="double.NegativeInfinity"/>,
		/// the interval is called to be infinite at bottom.
		/// If the top value is <see cref="double.PositiveInfinity"/>,
		/// the interval is called to be infinite at top.
		/// If both bottom and top are infinite, the interval is called to be infinite at bottom or top.
		/// </para>
		/// </remarks>
		public double Bottom
		{
			get
			{
				return bottom;
			}
		}

		/// <summary>
		/// Gets the top value of the interval.
		/// </summary>
		/// <returns>The top value of the interval.</returns>
		/// <remarks>
		/// The top value is the higher of the two values used to construct the interval.
		/// <para>
		/// Infinite values are valid values of bottom and top.
		/// If the bottom value is <see cref="double.NegativeInfinity"/>,
		/// the interval is called to be infinite at bottom.
		/// If the top value is <see cref="double.PositiveInfinity"/>,
		/// the interval is called to be infinite at top.
		/// If both bottom and top are infinite, the interval is called to be infinite at bottom or top.
		/// </para>
		/// </remarks>
		public double Top
		{
			get
			{
				return top;
			}
		}

		/// <summary>
		/// Gets the center value of the interval.
		/// </summary>
		/// <returns>The center value of the interval.</returns>
		public double Center
		{
			get
			{
				// For an interval infinite at one end the center is that infinity; for one
				// infinite at both ends it is NaN.
				return 0.5 * (bottom + top);
			}
		}

		/// <summary>
		/// Gets the length of the interval.
		/// </summary>
		/// <returns>The length of the interval.</returns>
		public double Length
		{
			get
			{
				// An interval infinite at either end has an infinite Length, and one infinite at
				// both ends has a NaN Length.
				return top - bottom;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the interval is finite.
		/// </summary>
		/// <value> True, if the interval is finite; otherwise False.</value>
		/// <remarks>
		/// An infinite interval can be infinite at bottom or at top.
		/// </remarks>
		public bool IsFinite
		{
			get
			{
				return ((bottom != double.NegativeInfinity) && (top != double.PositiveInfinity));
			}
		}

		/// <summary>
		/// Gets a value indicating whether the interval is infinite at bottom.
		/// </summary>
		/// <value> True, if the interval is infinite at bottom; otherwise False.</value>
		public bool IsInfiniteBottom
		{
			get
			{
				return (bottom == double.NegativeInfinity);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the interval is infinite at top.
		/// </summary>
		/// <value> True, if the interval is infinite at top; otherwise False.</value>
		public bool IsInfiniteTop
		{
			get
			{
				return (top == double.PositiveInfinity);
			}
		}

		/// <summary>
		/// Creates a finite interval defined by two numbers.
		/// </summary>
		/// <param name="bottom">A number used to define the lower limit of the interval.</param>
		/// <param name="top">A number used to define the upper limit of the interval.</param>
		/// <returns> The created interval.</returns>
		/// <remarks>
		/// No order is implied by the parameters. If the first parameter is greater than the
		/// second parameter, the resulting interval's
		/// <see cref="Bottom"/> value corresponds to the second parameter and its
		/// <see cref="Top"/> value corresponds to the first parameter value.
		/// </remarks>
		public static Interval CreateFinite(double bottom, double top)
		{
			return new Interval(bottom, top);
		}

		/// <summary>
		/// Creates an infinite interval that contains all real numbers.
		/// </summary>
		/// <returns>An interval for all real numbers.</returns>
		/// <remarks>
		/// The resulting interval has a bottom value of
		/// <see cref="double.NegativeInfinity"/> and a top value of
		/// <see cref="double.PositiveInfinity"/>.
		/// </remarks>
		public static Interval CreateInfinite()
		{
			return new Interval(double.NegativeInfinity, double.PositiveInfinity);
		}

		/// <summary>
		/// Creates an interval with infinite bottom.
		/// </summary>
		/// <param name="top">The top value of the interval. If it is
		/// <see cref="double.PositiveInfinity"/> the infinite interval is created.</param>
		/// <remarks>
		/// The resulting interval has a bottom value of
		/// <see cref="double.NegativeInfinity"/> and a top value of
		/// the <c>top</c> parameter.
		/// </remarks>
		public static Interval CreateInfiniteBottom(double top)
		{
			return new Interval(double.NegativeInfinity, top);
		}

		/// <summary>
		/// Creates an interval with infinite top.
		/// </summary>
		/// <param name="bottom">The bottom value of the interval. If it is
		/// <see cref="double.NegativeInfinity"/> the infinite interval is created.</param>
		/// <remarks>
		/// The resulting interval has a top value of
		/// <see cref="double.PositiveInfinity"/> and a bottom value of
		/// the <c>bottom</c> parameter.
		/// </remarks>
		public static Interval CreateInfiniteTop(double bottom)
		{
			return new Interval(bottom, double.PositiveInfinity);
		}

		/// <summary>
		/// Performs a union operation on a list of intervals producing a list of unified intervals.
		/// </summary>
		/// <param name="intervals"> The list of intervals to be unified.</param>
		/// <returns> A list of disjunct intervals that produce the union.</returns>
		public static List<Interval> Union(IList<Interval> intervals)
		{
			if (intervals == null)
				throw new System.ArgumentNullException(nameof(intervals), "intervals must not be null");

			// The caller's list is never reordered; sorting and merging work on a copy.
			List<Interval> unionIntervals = CollectionTools.CreateCopy(intervals);

			// Empty or single-element input comes back as a copy without any merging.
			if (intervals.Count < 2)
				return unionIntervals;

			// After sorting by bottom only the last merged interval can overlap the next one, so
			// one pass is enough.
			unionIntervals.Sort((i1, i2) => i1.Bottom.CompareTo(i2.Bottom));

			List<Interval> result = new List<Interval>(unionIntervals.Count);
			result.Add(unionIntervals[0]);

			for (int i = 1; i < unionIntervals.Count; ++i)
			{
				Interval interval = unionIntervals[i];

				int lastIndex = result.Count - 1;
				double lastTop = result[lastIndex].Top;
				// Touching intervals merge: [0;2] and [2;5] give [0;5], since only a bottom
				// strictly above the last top starts a new interval.
				if (interval.Bottom > lastTop)
					result.Add(interval);
				else if (interval.Top > lastTop)
					result[lastIndex] = new Interval(result[lastIndex].Bottom, interval.Top);
			}

			return result;
		}

		/// <summary>
		/// Parses an interval representation string.
		/// </summary>
		/// <param name="value"> The string to be parsed.</param>
		/// <returns> The parsed interval otherwise null.</returns>
		/// <remarks>
		/// The member function <see cref="ToString"/> may be used to
		/// create the string representation of an interval.
		/// </remarks>
		public static Interval TryParse(string value)
		{
			if (value == null)
				throw new System.ArgumentNullException(nameof(value), "value must not be null");

			// The format is "bottom;top" as written by ToString; extra fields after the second are
			// ignored and limits may come in either order.
			string[] words = value.Split(';');
			if ((words.Length >= 2) && (words[0] != null) && (words[1] != null))
			{
				if (ParseStringTools.TryParseDouble(words[0], out double bottom) &&
				   ParseStringTools.TryParseDouble(words[1], out double top))
				{
					return new Interval(bottom, top);
				}
			}
			return null;
		}

		/// <summary>
		/// Creates a string representation of the interval.
		/// </summary>
		/// <returns> The string representation of the interval.</returns>
		/// <remarks>
		/// This string may be used to recreate an interval using the method <see cref="TryParse"/>.
		/// </remarks>
		public override string ToString()
		{
			// Initial capacity only; the builder grows if the text is longer.
			StringBuilder sb = new StringBuilder(47);
			sb.Append(ParseStringTools.DoubleToString(bottom));
      sb.Append(';');
      sb.Append(ParseStringTools.DoubleToString(top));
			return sb.ToString();
    }

    /// <summary>
    /// Calculates the distance of a number to the interval.
    /// </summary>
    /// <param name="number"> The number to be tested.</param>
    /// <returns> The distance if the number is outside the interval, otherwise 0.0.</returns>
    public double Distance(double number)
    {
			// verification without precision requires less computing time
			if (number < Bottom)
				return (Bottom - number);
			else if (number > Top)
				return (number - Top);

			// Numbers on the limits or inside give 0.0; no epsilon is applied here, unlike
			// TestNumber.
			return 0.0;
    }

    /// <summary>
    /// Creates an interval that is embedded by the present interval expanded by
    /// the <see cref="Distance(double)"/> of the interval and a number.
    /// </summary>
    /// <param name="value">The value to be added.</param>
    /// <returns>The expanded interval.</returns>
		/// <remarks>
		/// This member method performs no change to the present interval
		/// but creates a new <see cref="Interval"/>.
		/// </remarks>
    public Interval Expanded(double value)
    {
      return new Interval(Math.Min(bottom, value), Math.Max(top, value));
    }

    /// <summary>
    /// Creates an interval that is embedded by the both intervals.
    /// </summary>
    /// <param name="interval">The interval to be added.</param>
    /// <returns>The expanded interval.</returns>
		/// <remarks>
		/// This member method performs no change to the present interval
		/// but creates a new <see cref="Interval"/>.
		/// </remarks>
    public Interval Expanded(Interval interval)
    {
			if (interval == null)
				throw new System.ArgumentNullException(nameof(interval), "interval must not be null");

			return new Interval(Math.Min(bottom, interval.bottom), Math.Max(top, interval.top));
    }

    /// <summary>
    /// Calculates the intersection between the present interval and a specified interval.
    /// </summary>
    /// <param name="interval">The interval used to calculate the intersection.</param>
    /// <returns>The intersection of both intervals; or null,
    /// if the intervals don't have any intersection.</returns>
    /// <remarks>
    /// This member method performs no change to the present interval
    /// but creates a new <see cref="Interval"/>.
    /// </remarks>
    public Interval Intersection(Interval interval)
    {
			if (interval == null)
				throw new System.ArgumentNullException(nameof(interval), "interval must not be null");

			double b = Math.Max(interval.bottom, bottom);
      double t = Math.Min(top, interval.top);
			// Intervals that only touch, such as [0;2] and [2;5], have no intersection and give
			// null.
			if (!(b < t))
				return null;
			return new Interval(b, t);
    }

    /// <summary>
    /// Performs the union operation between the present interval and a specified interval.
    /// </summary>
    /// <param name="interval">The interval used to calculate the union.</param>
    public List<Interval> Union(Interval interval)
    {
			if (interval == null)
				throw new System.ArgumentNullException(nameof(interval), "interval must not be null");

			// Disjoint intervals come back as two elements ordered by position; touching ones are
			// merged into one.
			if (top < interval.bottom)
				return new List<Interval>() { this, interval };

			if (bottom > interval.top)
				return new List<Interval>() { interval, this };
			
			double b = Math.Min(bottom, interval.bottom);
			double t = Math.Max(top, interval.top);
			return new List<Interval>() { new Interval(b, t) };
		}

		/// <summary>
		/// Creates a difference interval of the present interval and a specified interval.
		/// </summary>
		/// <param name="interval">The interval to subtract.</param>
		public List<Interval> Difference(Interval interval)
		{
			if (interval == null)
				throw new System.ArgumentNullException(nameof(interval), "interval must not be null");

			// A degenerate interval is treated as a point: it survives whole if its center is
			// outside the subtracted interval, otherwise the result is null.
			if (Length <= Epsilon.NumericEpsilon)
			{
				if (interval.TestNumber(Center) == ContainState.Outside)
					return new List<Interval>() { this };
				else
					return null;
			}

			// The result stays null when nothing remains, so callers must check for null rather
			// than an empty list.
			List<Interval> result = null;
      double mb1 = bottom;
			// The left remainder runs from bottom up to the subtracted bottom; pieces no longer
			// than NumericEpsilon are dropped.
			double mt1 = Math.Min(top, interval.bottom);
      if (mb1 < mt1 - Epsilon.NumericEpsilon)
      {
				result = new List<Interval>(2);
        result.Add(new Interval(mb1, mt1));
      }

      // The right remainder starts at the subtracted top; [0;10] minus [3;4] gives [0;3] and
      // [4;10].
      double mb2 = Math.Max(bottom, interval.top);
      double mt2 = top;
      if (mb2 < mt2 - Epsilon.NumericEpsilon)
      {
				if (result == null)
					result = new List<Interval>();
        result.Add(new Interval(mb2, mt2));
      }

      return result;
		}

		/// <summary>
		/// Creates a difference interval from the present interval and a list of given intervals.
		/// </summary>
		/// <param name="intervals">A list of intervals that produce the intervals to be subtracted.</param>
		/// <returns>The difference of the intervals or <c>null</c>.</returns>
		/// <remarks>
		/// The difference of the intervals will be:
		/// present interval minus interval1 minus interval2 ... minus the last interval.
		/// </remarks>
		public List<Interval> Difference(IList<Interval> intervals)
		{
			if (intervals == null)
				throw new System.ArgumentNullException(nameof(intervals), "intervals must not be null");

			if (intervals.Count == 0)
				return (new List<Interval>(1) { this });

      if (intervals.Count == 1)
        return Difference(intervals[0]);

			// The hull of all subtracted intervals is built first so a hull clear of this interval
			// returns it unchanged without recursion.
			double b1 = intervals[0].Bottom;
			double t1 = intervals[0].Top;
			for (int i = 1; i < intervals.Count; ++i)
			{
				if (intervals[i].Bottom < b1)
					b1 = intervals[i].Bottom;
				if (intervals[i].Top > t1)
					t1 = intervals[i].Top;
			}

			// This early exit uses SpaceEpsilon, while the per-interval difference uses
			// NumericEpsilon.
			if ((Bottom > t1 - Epsilon.SpaceEpsilon) || (Top < b1 + Epsilon.SpaceEpsilon))
				return (new List<Interval>(1) { this });

			// Unlike the single-interval overload, this path returns an empty list rather than
			// null when nothing remains.
			List<Interval> difference = new List<Interval>(2 * intervals.Count);
			InternalDifference(intervals, difference);
			return difference;
		}

		/// <summary>
		/// Creates an intersection list of the present interval and an intersecting list of intervals.
		/// </summary>
		/// <param name="intervals">A list of intervals whose intersection with the present interval provides
		/// the returning intersection list.</param>
		/// <returns>The intersection list.</returns>
		public List<Interval> Intersection(IList<Interval> intervals)
		{
			if (intervals == null)
				throw new System.ArgumentNullException(nameof(intervals), "intervals must not be null");

			if (intervals.Count == 0)
				return new List<Interval>();

			List<Interval> result = new List<Interval>();
			foreach (Interval interval in intervals)
			{
				Interval i = Intersection(interval);
				if (i != null)
					result.Add(i);
			}
			return result;
		}

		/// <summary>
		/// Checks whether a number is contained in the present interval.
		/// </summary>
		/// <param name="number">The number to be checked.</param>
		/// <returns>A value to describe whether the present interval contains the number.</returns>
		public ContainState TestNumber(double number)
		{
			// Numbers within SpaceEpsilon of a limit count as Inside, farther inside as
			// StrongInside, farther outside as Outside.
			double epsilon = Epsilon.SpaceEpsilon;

			if (IsInfiniteBottom)
			{
				if (IsInfiniteTop)
					return ContainState.StrongInside;

				if (number >= (top + epsilon))
					return ContainState.Outside;
				else if (number > (top - epsilon))
					return ContainState.Inside;

				return ContainState.StrongInside;
			}

			if (IsInfiniteTop)
			{
				if (number <= (bottom - epsilon))
					return ContainState.Outside;
				else if (number < (bottom + epsilon))
					return ContainState.Inside;

				return ContainState.StrongInside;
			}

			// For [0;10] and epsilon 0.001: 10.0005 is Inside, 10.001 is Outside, 9.999 is
			// StrongInside.
			if ((number <= bottom - epsilon) || (number >= top + epsilon))
				return ContainState.Outside;

			if ((number >= bottom + epsilon) && (number <= top - epsilon))
				return ContainState.StrongInside;

			return ContainState.Inside;
		}


		#region Internal methods

		/// <summary>
		/// Subtracts the first interval, then recursively subtracts the rest from each remaining
		/// piece, appending the final pieces to result.
		/// </summary>
		private void InternalDifference(IList<Interval> intervals, List<Interval> result)
		{
			if (intervals.Count == 0)
			{
				result.Add(this);
				return;
			}

			if (intervals.Count == 1)
			{
				List<Interval> list = Difference(intervals[0]);
				if (list != null)
					result.AddRange(list);
				return;
			}

			// Copies the tail of the list on every level, so the work grows with both the list
			// length and the number of pieces.
			Interval[] heading = new Interval[intervals.Count - 1];
			for (int i = 1; i < intervals.Count; ++i)
				heading[i - 1] = intervals[i];

			List<Interval> difference = Difference(intervals[0]);
			if (difference != null)
			{
				foreach (Interval interval in difference)
					interval.InternalDifference(heading, result);
			}
		}

		#endregion Internal methods
	}
}
