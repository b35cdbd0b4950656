/*
 * Turns a caller's expression-tree builder into a compiled, strongly typed delegate. Each overload
 * creates named parameter expressions, passes them to the builder and compiles a lambda over them.
 * If building or compiling throws, the caller gets back a delegate that throws
 * InvalidOperationException with the captured message when invoked. The two-argument form with
 * autoConvert also retries once with operands converted to TResult.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Dorvara.Annotations;

namespace Dorvara.Utilities.Linq
{
	public static class ExpressionUtil
	{
		[DebuggerHidden]
		public static Func<TArg1, TResult> CreateExpression<TArg1, TResult>(Func<Expression, UnaryExpression> body)
		{
			ParameterExpression arg = Expression.Parameter(typeof(TArg1), "inp");

			try
			{
				return Expression.Lambda<Func<TArg1, TResult>>(body(arg), arg).Compile();
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
				// The failure is deferred to call time, and only the message string is captured,
				// not the exception object.
				return ((TArg1 _) => { throw new InvalidOperationException(msg); });
			}
		}

		public static Func<TArg1, TArg2, TResult> CreateExpression<TArg1, TArg2, TResult>(Func<Expression, Expression, BinaryExpression> body)
		{
			// With autoConvert off, operand types the builder cannot combine produce the throwing
			// delegate directly.
			Func<TArg1, TArg2, TResult> result = CreateExpression<TArg1, TArg2, TResult>(body, false);
			return result;
		}

		[DebuggerHidden]
		public static Func<TArg1, TArg2, TResult> CreateExpression<TArg1, TArg2, TResult>(Func<Expression, Expression, BinaryExpression> body, bool autoConvert)
		{
			ParameterExpression lhs = Expression.Parameter(typeof(TArg1), "lhs");
			ParameterExpression rhs = Expression.Parameter(typeof(TArg2), "rhs");

			try
			{
				try
				{
					return Expression.Lambda<Func<TArg1, TArg2, TResult>>(body(lhs, rhs), lhs, rhs).Compile();
				}
				catch (InvalidOperationException)
				{
					// Retry only when some argument type differs from TResult; otherwise the
					// rebuilt tree would be identical. Example: int lhs, double rhs, TResult
					// double with Expression.Add throws, so lhs is converted to double and
					// double+double is built.
					if (autoConvert && !(typeof(TArg1) == typeof(TResult) && typeof(TArg2) == typeof(TResult)))
					{
						Expression lhsConverted = typeof(TArg1) == typeof(TResult) ? lhs : Expression.Convert(lhs, typeof(TResult));
						Expression rhsConverted = typeof(TArg2) == typeof(TResult) ? rhs : Expression.Convert(rhs, typeof(TResult));
						BinaryExpression compound = body(lhsConverted, rhsConverted);
						// The lambda still takes the original lhs and rhs parameters, so the
						// delegate signature is unchanged.
						return Expression.Lambda<Func<TArg1, TArg2, TResult>>(compound, lhs, rhs).Compile();
					}
					// The rethrow lands in the outer catch, which returns the throwing delegate.
					throw;
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
				return ((TArg1 _, TArg2 __) => { throw new InvalidOperationException(msg); });
			}
		}
	}
}
