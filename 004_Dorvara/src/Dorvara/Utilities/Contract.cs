/*
 * Guard helpers that throw when a condition is false. Check builds its exception through the
 * parameterless constructor, so it carries only the default message. The argument checks pass
 * along the parameter name and an optional message.
 */
using System;

namespace Dorvara.Utilities {
	public static class Contract {
		#region methods

		public static void Check<TException>(bool condition) where TException : Exception, new() {
			if (!condition) {
				throw new TException();
			}
		}
		public static void CheckArgument(bool condition, string parameterName, string message = null) {
			if (!condition) {
				throw new ArgumentException(message, parameterName);
			}
		}
		public static void CheckArgumentOutOfRange(bool condition, string parameterName, string message = null) {
			if (!condition) {
				throw new ArgumentOutOfRangeException(parameterName, message);
			}
		}
		public static void CheckNotNull<T>(T value, string parameterName = null) where T : class {
			// The class constraint limits this check to reference types; nullable value types
			// cannot be passed.
			if (value == null) {
				throw new ArgumentNullException(parameterName);
			}
		}

		#endregion
	}
}
