namespace Dorvara.Utilities {
	using System.Collections.Concurrent;
	using System;
	using System.Reflection;

	/// <summary>
	/// Based on a technique for assigning generic operators.
	/// </summary>
	public static class Operator {
		#region Convert
		static ConcurrentDictionary<ulong, Delegate> convertOperatorsCache = new ConcurrentDictionary<ulong, Delegate>();
		
		public static Delegate GetConvertOperator(Type from, Type to) {
			// Combine hash code of from and to types. We shift one to avoid collisions between piping in AB and BA.
			var key = (uint)from.GetHashCode() | ((ulong)(uint)to.GetHashCode() << 32);
			Delegate d;
			if (!convertOperatorsCache.TryGetValue(key, out d)) {
				var typeWithOperators = typeof(Operator<,>).MakeGenericType(from, to);
				var convertOperator = typeWithOperators.GetProperty("Convert");
				// The delegate is read from Operator<from,to>'s static Convert property and
				// cached.
				d = convertOperatorsCache.GetOrAdd(key, (Delegate)convertOperator.GetValue(null, null));
			}
			
			return d;
		}
		#endregion
		
		public static bool HasValue<T>(T value) {
			return Operator<T>.NullOp.HasValue(value);
		}
		
		/// <summary>
		/// Adds value to the accumulator if the value is not null and returns true if the value has been added. Null otherwise.
		/// </summary>
		public static bool AddIfNotNull<T>(ref T accumulator, T value) {
			return Operator<T>.NullOp.AddIfNotNull(ref accumulator, value);
		}
	}
}
