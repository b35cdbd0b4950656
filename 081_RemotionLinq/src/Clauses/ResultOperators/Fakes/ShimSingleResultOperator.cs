/*
 * Lets tests replace the behavior of SingleResultOperator members with delegates held by the Fakes
 * shim runtime. Per-instance setters act only on the operator passed to the constructor and reach
 * it through base.Instance. The AllInstances members and the static constructor hook pass a null
 * instance, so they cover every SingleResultOperator. Each registration names the member, its
 * return type and its parameter types, so a delegate only takes effect on a member with exactly
 * that signature. Members left without a delegate follow whatever Behavior is attached to the
 * type.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;
using Remotion.Linq.Clauses.ResultOperators;
using Remotion.Linq.Clauses.StreamedData;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
	/// <summary>Shim type for <see cref="T:Remotion.Linq.Clauses.ResultOperators.SingleResultOperator" />.</summary>
	[ShimClass(typeof(SingleResultOperator))]
	[DebuggerDisplay("SingleResultOperator 的填充码")]
	[DebuggerNonUserCode]
	public class ShimSingleResultOperator : ShimBase<SingleResultOperator>
	{
		public FakesDelegates.Func<string> ToString
		{
			[ShimMethod("ToString", 20)]
			set
			{
				// The empty parameter array selects the parameterless ToString. Uncurrify turns
				// the Func<string> into a form that also accepts the SingleResultOperator the
				// runtime passes on each call, and the delegate then ignores that object.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SingleResultOperator, string>(), typeof(SingleResultOperator), base.Instance, "ToString", typeof(string), new Type[0]);
			}
		}

		public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
		{
			[ShimMethod("TransformExpressions", 20)]
			set
			{
				// The return type is typeof(void) because TransformExpressions returns nothing.
				// The delegate receives the same Func<Expression, Expression> that the caller
				// passed.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SingleResultOperator, Func<Expression, Expression>>(), typeof(SingleResultOperator), base.Instance, "TransformExpressions", typeof(void), new Type[]
				{
					typeof(Func<Expression, Expression>)
				});
			}
		}

		public FakesDelegates.Func<CloneContext, ResultOperatorBase> CloneCloneContext
		{
			[ShimMethod("Clone", 20)]
			set
			{
				// The registered return type is ResultOperatorBase, so the delegate may return any
				// result operator, not only a SingleResultOperator.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SingleResultOperator, CloneContext, ResultOperatorBase>(), typeof(SingleResultOperator), base.Instance, "Clone", typeof(ResultOperatorBase), new Type[]
				{
					typeof(CloneContext)
				});
			}
		}

		[ShimMethod("ExecuteInMemory", 20)]
		public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedValue> shim)
		{
			// The generic argument array holds only typeof(T), so a single closed form is
			// detoured. For example, calling this with T = int redirects ExecuteInMemory<int> and
			// leaves ExecuteInMemory<string> untouched by this delegate. The delegate maps the
			// input StreamedSequence to a StreamedValue.
			ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<SingleResultOperator, StreamedSequence, StreamedValue>(), typeof(SingleResultOperator), base.Instance, "ExecuteInMemory", new Type[]
			{
				typeof(T)
			}, typeof(StreamedValue), new Type[]
			{
				typeof(StreamedSequence)
			});
		}

		public static FakesDelegates.Action<SingleResultOperator, bool> ConstructorBoolean
		{
			[ShimMethod(".ctor", 20)]
			set
			{
				// The delegate receives the object under construction and the bool argument.
				// Because the instance is null, it runs for every SingleResultOperator created
				// through this constructor.
				ShimRuntime.SetShimPublicInstance(value, typeof(SingleResultOperator), null, ".ctor", typeof(void), new Type[]
				{
					typeof(bool)
				});
			}
		}

		public static IShimBehavior Behavior
		{
			set
			{
				// The behavior attaches to the type, so it applies to every SingleResultOperator,
				// including those not wrapped in this shim.
				ShimBehaviors.AttachToType(typeof(SingleResultOperator), value);
			}
		}

		public ShimSingleResultOperator()
		{
		}

		public ShimSingleResultOperator(SingleResultOperator instance) : base(instance)
		{
		}

		public static void BehaveAsCurrent()
		{
			ShimSingleResultOperator.Behavior = ShimBehaviors.CurrentProxy;
		}

		public static void BehaveAsNotImplemented()
		{
			ShimSingleResultOperator.Behavior = ShimBehaviors.NotImplemented;
		}

		public static class AllInstances
		{
			public static FakesDelegates.Func<SingleResultOperator, string> ToString01
			{
				[ShimMethod("ToString", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SingleResultOperator), null, "ToString", typeof(string), new Type[0]);
				}
			}

			public static FakesDelegates.Action<SingleResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
			{
				[ShimMethod("TransformExpressions", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SingleResultOperator), null, "TransformExpressions", typeof(void), new Type[]
					{
						typeof(Func<Expression, Expression>)
					});
				}
			}

			public static FakesDelegates.Func<SingleResultOperator, CloneContext, ResultOperatorBase> CloneCloneContext
			{
				[ShimMethod("Clone", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SingleResultOperator), null, "Clone", typeof(ResultOperatorBase), new Type[]
					{
						typeof(CloneContext)
					});
				}
			}

			[ShimMethod("ExecuteInMemory", 20)]
			public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<SingleResultOperator, StreamedSequence, StreamedValue> shim)
			{
				// This uses the same generic lookup as the per-instance method, but with a null
				// instance. The delegate therefore runs for every SingleResultOperator on the
				// chosen closed form, and it gets the receiving operator as its first argument.
				ShimRuntime.SetGenericShimPublicInstance(shim, typeof(SingleResultOperator), null, "ExecuteInMemory", new Type[]
				{
					typeof(T)
				}, typeof(StreamedValue), new Type[]
				{
					typeof(StreamedSequence)
				});
			}
		}
	}
}
