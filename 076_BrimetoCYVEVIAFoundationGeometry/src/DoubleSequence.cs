/*
 * Holds a non-empty list of doubles that no member changes after construction. One constructor
 * adds a single value and the other rejects an empty collection, so FirstValue, LastValue,
 * MinValue and MaxValue always have an element to read. Text goes through CollectionTools in both
 * directions, and reversal builds a new sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public sealed class DoubleSequence : IReversible
	{
		private readonly List<double> sequence = new List<double>();

		public double MinValue => sequence.Min();

		public double MaxValue => sequence.Max();

		public double FirstValue => sequence[0];

		public double LastValue => sequence[sequence.Count - 1];

		public double Sum => sequence.Sum();

		public int Count => sequence.Count;

		public double this[int index] => sequence[index];

		public DoubleSequence(double value)
		{
			sequence.Add(value);
		}

		public DoubleSequence(ICollection<double> values)
		{
			if (values == null)
			{
				throw new ArgumentNullException("values", "values must not be null");
			}
			if (values.Count == 0)
			{
				throw new ArgumentException("values list must not be empty", "values");
			}
			sequence.AddRange(values);
		}

		/// <summary>
		/// Returns null when CollectionTools cannot parse the text; an empty parsed list reaches
		/// the constructor, which throws ArgumentException.
		/// </summary>
		public static DoubleSequence TryParse(string value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value", "value must not be null");
			}
			List<double> list = CollectionTools.TryParseDoubleList(value);
			if (list == null)
			{
				return null;
			}
			return new DoubleSequence(list);
		}

		public override string ToString()
		{
			return CollectionTools.ListToString(sequence);
		}

		/// <summary>
		/// Compares only neighbouring values, so a single value counts as uniform, and small steps
		/// can add up across the sequence without failing the test.
		/// </summary>
		public bool IsUniform(double equalityEpsilon)
		{
			for (int i = 1; i < sequence.Count; i++)
			{
				if (!sequence[i - 1].IsEpsilonEqual(sequence[i], equalityEpsilon))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Clamps the index to the valid range; for example, with three values, index -1 reads the
		/// first value and index 5 reads the last.
		/// </summary>
		public double BestValueAt(int index)
		{
			if (index <= 0)
			{
				return sequence[0];
			}
			if (index >= sequence.Count)
			{
				return sequence[sequence.Count - 1];
			}
			return sequence[index];
		}

		/// <summary>
		/// Leaves this sequence untouched and returns a new one.
		/// </summary>
		public DoubleSequence Reverse()
		{
			return new DoubleSequence(CollectionTools.CreateReversed(sequence));
		}

		public IReversible CreateReversed()
		{
			return Reverse();
		}

		public double[] ToArray()
		{
			return sequence.ToArray();
		}
	}
}
