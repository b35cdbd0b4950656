/*
 * Exposes conversion and arithmetic between a value type and a result type as delegates built from
 * expression trees by ExpressionUtil. This lets generic code add, scale, divide or convert without
 * knowing the concrete numeric types. Each closed Operator<TValue, TResult> builds its seven
 * delegates once in its static initializer, and the properties return those cached instances.
 */
using System;
using System.Linq.Expressions;
using Dorvara.Utilities.Linq;

namespace Dorvara.Utilities
{
	public static class Operator<TValue, TResult>
	{
		/// <summary>
		/// A cast from TValue to TResult built with Expression.Convert.
		/// </summary>
		private static readonly Func<TValue, TResult> convert = ExpressionUtil.CreateExpression<TValue, TResult>(body => Expression.Convert(body, typeof(TResult)));
		private static readonly Func<TResult, TValue, TResult> add = ExpressionUtil.CreateExpression<TResult, TValue, TResult>(Expression.Add, autoConvert: true);
		private static readonly Func<TResult, TValue, TResult> subtract = ExpressionUtil.CreateExpression<TResult, TValue, TResult>(Expression.Subtract, autoConvert: true);
		private static readonly Func<TResult, TValue, TResult> multiply = ExpressionUtil.CreateExpression<TResult, TValue, TResult>(Expression.Multiply, autoConvert: true);
		/// <summary>
		/// Same operation as multiply but with the operands in the opposite order, TValue first.
		/// </summary>
		private static readonly Func<TValue, TResult, TResult> multiply2 = ExpressionUtil.CreateExpression<TValue, TResult, TResult>(Expression.Multiply, autoConvert: true);
		private static readonly Func<TResult, TValue, TResult> divide = ExpressionUtil.CreateExpression<TResult, TValue, TResult>(Expression.Divide, autoConvert: true);
		private static readonly Func<TResult, TValue, TResult> modulo = ExpressionUtil.CreateExpression<TResult, TValue, TResult>(Expression.Modulo, autoConvert: true);

		public static Func<TValue, TResult> Convert { get { return convert; } }
		public static Func<TResult, TValue, TResult> Add { get { return add; } }
		public static Func<TResult, TValue, TResult> Subtract { get { return subtract; } }
		public static Func<TResult, TValue, TResult> Multiply { get { return multiply; } }
		public static Func<TValue, TResult, TResult> Multiply2 { get { return multiply2; } }
		public static Func<TResult, TValue, TResult> Divide { get { return divide; } }
		public static Func<TResult, TValue, TResult> Modulo { get { return modulo; } }
	}
}
