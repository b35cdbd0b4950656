/*
 * Implements null-aware accumulation for a struct T and for T?. Plain values always count as
 * present and are always added, while null nullable values are skipped.
 */
namespace Dorvara.Utilities
{
	internal sealed class StructNullOp<T> : INullOp<T>, INullOp<T?> where T : struct
	{
		public bool HasValue(T value)
		{
			// Assuming there's no way to represent an unassigned value for primitive types
			return true;
		}

		public bool AddIfNotNull(ref T accumulator, T value)
		{
			accumulator = Operator<T>.Add(accumulator, value);
			return true;
		}

		public bool HasValue(T? value)
		{
			return value != null;
		}

		public bool AddIfNotNull(ref T? accumulator, T? value)
		{
			if (value != null)
			{
				// A null accumulator takes the value as it is, and later values are added with
				// Operator<T>.Add. A null value leaves the accumulator unchanged and returns
				// false.
				accumulator = (accumulator != null) ? Operator<T>.Add(accumulator.Value, value.Value) : value;
				return true;
			}

			return false;
		}
	}
}
