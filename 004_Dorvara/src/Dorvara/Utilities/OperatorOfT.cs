using System;
using System.Linq.Expressions;
using Dorvara.Utilities.Linq;

namespace Dorvara.Utilities
{
	/// <summary>
	/// Per-type operators: Add is compiled once for T, and NullOp picks the null handling that fits
	/// T (StructNullOp for value types and their nullable forms, ClassNullOp otherwise).
	/// </summary>
	public static class Operator<T>
	{
		private static readonly Func<T, T, T> add = ExpressionUtil.CreateExpression<T, T, T>(Expression.Add);
		private static readonly INullOp<T> nullOp = CreateNullOp();

		public static Func<T, T, T> Add { get { return add; } }

		internal static INullOp<T> NullOp { get { return nullOp; } }

		private static INullOp<T> CreateNullOp()
		{
			var type = typeof(T);
			var underlying = Nullable.GetUnderlyingType(type);
			Type opType;
			if (underlying != null)
				opType = typeof(StructNullOp<>).MakeGenericType(underlying);
			else if (type.IsValueType)
				opType = typeof(StructNullOp<>).MakeGenericType(type);
			else
				opType = typeof(ClassNullOp<>).MakeGenericType(type);
			return (INullOp<T>)Activator.CreateInstance(opType);
		}
	}
}
