using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A non-empty sequence of <see cref="Interval"/> values.
	/// </summary>
	public sealed class IntervalSequence
	{
		/// <summary>
		/// The constructors guarantee at least one non-null element, so First, Last, MinLength and
		/// the other aggregates never meet an empty list.
		/// </summary>
		private readonly List<Interval> sequence = new List<Interval>();

		/// <summary>
		/// Initializes a new instance of the <see cref="IntervalSequence"/> class.
		/// </summary>
		/// <param name="interval">An interval to be used as the initial element of the new sequence.</param>
		public IntervalSequence(Interval interval)
		{
			// A null interval is rejected before it can be added.
			sequence.Add(interval ?? throw new ArgumentNullException(nameof(interval), "interval must not be null"));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IntervalSequence"/> class.
		/// </summary>
		/// <param name="intervals">A list of intervals used to define the new interval sequence.</param>
		public IntervalSequence(ICollection<Interval> intervals)
		{
			if (intervals == null)
				throw new System.ArgumentNullException(nameof(intervals), "intervals must not be null");

			if (intervals.Count == 0)
				throw new System.ArgumentException("intervals list must not be empty", nameof(intervals));

			// All elements are checked before any is added, so a failed call leaves no partly
			// filled sequence.
			if (intervals.Any(i => i == null))
				throw new System.ArgumentException("any interval must not be null", nameof(intervals));

			// The intervals are copied into the private list; later changes to the caller's
			// collection do not affect the sequence.
			sequence.AddRange(intervals);
		}

		/// <summary>
		/// Gets the first element of the interval sequence.
		/// </summary>
		/// <value>The first interval of the sequence.</value>
		public Interval First => sequence[0];

		/// <summary>
		/// Gets the last element of the interval sequence.
		/// </summary>
		/// <value>The last element of the interval sequence.</value>
		public Interval Last => sequence[sequence.Count - 1];

		/// <summary>
		/// Gets the number of intervals in the sequence.
		/// </summary>
		/// <value>The number of intervals.</value>
		public int Count => sequence.Count;

		/// <summary>
		/// Gets an interval at a given index.
		/// </summary>
		/// <param name="index">An non negative index smaller than the <see cref="Count"/> of <see cref="IntervalSequence"/>.</param>
		/// <returns>The corresponding interval.</returns>
		public Interval this[int index] => sequence[index];

		/// <summary>
		/// Gets the minimum length of an interval element in the sequence.
		/// </summary>
		/// <value>The minimum length of an interval element.</value>
		public double MinLength => sequence.Min(i => i.Length);

		/// <summary>
		/// Gets the maximum length of an interval element in the sequence.
		/// </summary>
		/// <value>The maximum length of an interval element.</value>
		public double MaxLength => sequence.Max(i => i.Length);

		/// <summary>
		/// Gets the minimum bottom value of an interval element in the sequence.
		/// </summary>
		/// <value>The minimum bottom value of an interval element.</value>
		public double MinBottomValue => sequence.Min(i => i.Bottom);

		/// <summary>
		/// Gets the maximum top value of an interval element in the sequence.
		/// </summary>
		/// <value>The maximum top value of an interval element.</value>
		public double MaxTopValue => sequence.Max(i => i.Top);

		/// <summary>
		/// Parses a string and tries to create an interval sequence from it.
		/// </summary>
		/// <param name="value">The string to be parsed.</param>
		/// <returns>A new <see cref="IntervalSequence" />, if the string is a legal and
		/// valid sequence representation; otherwise null.</returns>
		/// <remarks>
		/// Any non valid representation causes the method to return null.
		/// </remarks>
		public static IntervalSequence TryParse(string value)
		{
			if (value == null)
				throw new System.ArgumentNullException(nameof(value), "value must not be null");

			// Any element that fails Interval.TryParse is expected to make the whole parse give
			// null.
			var result = CollectionTools.TryParseList(value, Interval.TryParse);
			// An empty parsed list would make the constructor throw rather than return null.
			return (result != null) ? new IntervalSequence(result) : null;
		}

		/// <summary>
		/// Creates a string representation of the present interval sequence.
		/// </summary>
		/// <returns>The string representation of the sequence.</returns>
		public override string ToString()
		{
			return CollectionTools.ToString(sequence, null);
		}

		/// <summary>
		/// Tests whether all bottoms and all tops are equal and
		/// therefore the interval sequence is uniform.
		/// </summary>
		/// <param name="equalityEpsilon">The epsilon used test the equality.</param>
		/// <returns> True, if the sequence is uniform, otherwise False.</returns>
		public bool IsUniform(double equalityEpsilon)
		{
			// Only neighbours are compared, so small steps can add up: with epsilon 0.1, bottoms
			// 0, 0.09, 0.18 count as uniform though the ends differ by 0.18.
			for (int i = 1; i < sequence.Count; ++i)
			{
				// IsEpsilonEqual throws for an epsilon not greater than zero, but only when the
				// sequence has two or more intervals.
				if (!sequence[i-1].Bottom.IsEpsilonEqual(sequence[i].Bottom, equalityEpsilon))
					return false;
				if (!sequence[i-1].Top.IsEpsilonEqual(sequence[i].Top, equalityEpsilon))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Tests whether all bottoms are nearly equal.
		/// </summary>
		/// <param name="equalityEpsilon">The epsilon used test the equality.</param>
		/// <returns> True, if all bottoms are the same; otherwise False.</returns>
		public bool IsBottomUniform(double equalityEpsilon)
		{
			for (int i = 1; i < sequence.Count; ++i)
			{
				if (!sequence[i-1].Bottom.IsEpsilonEqual(sequence[i].Bottom, equalityEpsilon))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Tests whether all tops are nearly equal.
		/// </summary>
		/// <param name="equalityEpsilon">The epsilon used test the equality.</param>
		/// <returns> True, if all tops are the same; otherwise False.</returns>
		public bool IsTopUniform(double equalityEpsilon)
		{
			for (int i = 1; i < sequence.Count; ++i)
			{
				if (!sequence[i-1].Top.IsEpsilonEqual(sequence[i].Top, equalityEpsilon))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Gets the interval at a given index, limited to the valid index range.
		/// </summary>
		/// <param name="index">The index; values not greater than zero give the first interval,
		/// values not less than <see cref="Count"/> give the last interval.</param>
		/// <returns>The interval at the limited index.</returns>
		public Interval BestValueAt(int index)
		{
			// Out-of-range indexes are clamped instead of throwing: -3 gives the first and Count +
			// 5 the last interval.
			if (index <= 0)
				return sequence[0];

			if (index >= sequence.Count)
				return sequence[sequence.Count - 1];

			return sequence[index];
		}
	}
}
