/*
 * Treats null as the missing value for reference types, and AddIfNotNull folds a non-null value
 * into an accumulator, taking it as is when the accumulator is null.
 */
namespace Dorvara.Utilities {
	internal sealed class ClassNullOp<T> : INullOp<T> where T : class {
		public bool HasValue(T value) {
			return value != null;
		}

		public bool AddIfNotNull(ref T accumulator, T value) {
			if (value != null) {
				accumulator = accumulator == null ? value : Operator<T>.Add(accumulator, value);
				return true;
			} else {
				return false;
			}
		}
	}
}
