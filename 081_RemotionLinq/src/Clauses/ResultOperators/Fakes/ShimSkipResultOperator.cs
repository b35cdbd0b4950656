/*
 * Lets tests substitute delegates for SkipResultOperator members through the Fakes shim runtime.
 * These members are the Count accessors, GetConstantCount, ToString, TransformExpressions, Clone,
 * the generic ExecuteInMemory and the Expression constructor. Per-instance setters register
 * against base.Instance, so only the wrapped operator is redirected. The AllInstances members and
 * the static constructor hook register with a null instance, so they redirect every
 * SkipResultOperator. Each target is found by its member name, return type and parameter types,
 * and the delegate's shape must follow that signature. Behavior covers members that have no
 * delegate.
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
	/// <summary>Shim type for <see cref="T:Remotion.Linq.Clauses.ResultOperators.SkipResultOperator" />.</summary>
	[ShimClass(typeof(SkipResultOperator))]
	[DebuggerDisplay("SkipResultOperator 的填充码")]
	[DebuggerNonUserCode]
	public class ShimSkipResultOperator : ShimBase<SkipResultOperator>
	{
		/// <summary>
		/// Count is a property, so its getter and setter are detoured separately through the
		/// accessor names get_Count and set_Count. Shimming one leaves the other to its real body
		/// or to the attached Behavior.
		/// </summary>
		public FakesDelegates.Func<Expression> CountGet
		{
			[ShimMethod("get_Count", 20)]
			set
			{
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, Expression>(), typeof(SkipResultOperator), base.Instance, "get_Count", typeof(Expression), new Type[0]);
			}
		}

		public FakesDelegates.Action<Expression> CountSetExpression
		{
			[ShimMethod("set_Count", 20)]
			set
			{
				// The delegate receives the Expression being assigned. Once a delegate is
				// registered, the real setter body no longer runs for this instance.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, Expression>(), typeof(SkipResultOperator), base.Instance, "set_Count", typeof(void), new Type[]
				{
					typeof(Expression)
				});
			}
		}

		public FakesDelegates.Func<int> GetConstantCount
		{
			[ShimMethod("GetConstantCount", 20)]
			set
			{
				// GetConstantCount is a separate method from get_Count. Detouring one does not
				// redirect direct calls to the other, so a test that fakes the count may need
				// both.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, int>(), typeof(SkipResultOperator), base.Instance, "GetConstantCount", typeof(int), new Type[0]);
			}
		}

		public FakesDelegates.Func<string> ToString
		{
			[ShimMethod("ToString", 20)]
			set
			{
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, string>(), typeof(SkipResultOperator), base.Instance, "ToString", typeof(string), new Type[0]);
			}
		}

		public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
		{
			[ShimMethod("TransformExpressions", 20)]
			set
			{
				// typeof(void) and the single Func<Expression, Expression> parameter pin this
				// registration to the one TransformExpressions signature.
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, Func<Expression, Expression>>(), typeof(SkipResultOperator), base.Instance, "TransformExpressions", typeof(void), new Type[]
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
				ShimRuntime.SetShimPublicInstance(value.Uncurrify<SkipResultOperator, CloneContext, ResultOperatorBase>(), typeof(SkipResultOperator), base.Instance, "Clone", typeof(ResultOperatorBase), new Type[]
				{
					typeof(CloneContext)
				});
			}
		}

		[ShimMethod("ExecuteInMemory", 20)]
		public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedSequence> shim)
		{
			// Here the input and the output are both StreamedSequence, so the registered return
			// type is StreamedSequence, unlike the StreamedValue used for SingleResultOperator.
			// Only the closed form ExecuteInMemory<T> for the given T is affected.
			ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<SkipResultOperator, StreamedSequence, StreamedSequence>(), typeof(SkipResultOperator), base.Instance, "ExecuteInMemory", new Type[]
			{
				typeof(T)
			}, typeof(StreamedSequence), new Type[]
			{
				typeof(StreamedSequence)
			});
		}

		public static FakesDelegates.Action<SkipResultOperator, Expression> ConstructorExpression
		{
			[ShimMethod(".ctor", 20)]
			set
			{
				// The delegate gets the object under construction and the Expression passed to the
				// constructor. With a null instance, it replaces construction for every
				// SkipResultOperator built this way.
				ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, ".ctor", typeof(void), new Type[]
				{
					typeof(Expression)
				});
			}
		}

		public static IShimBehavior Behavior
		{
			set
			{
				// Attaching to the type means the behavior reaches all SkipResultOperator objects,
				// not only the one this shim wraps.
				ShimBehaviors.AttachToType(typeof(SkipResultOperator), value);
			}
		}

		public ShimSkipResultOperator()
		{
		}

		public ShimSkipResultOperator(SkipResultOperator instance) : base(instance)
		{
		}

		public static void BehaveAsCurrent()
		{
			// Members without a delegate fall back to the CurrentProxy behavior.
			ShimSkipResultOperator.Behavior = ShimBehaviors.CurrentProxy;
		}

		public static void BehaveAsNotImplemented()
		{
			// Members without a delegate throw when called instead of running their real code.
			ShimSkipResultOperator.Behavior = ShimBehaviors.NotImplemented;
		}

		public static class AllInstances
		{
			public static FakesDelegates.Func<SkipResultOperator, Expression> CountGet
			{
				[ShimMethod("get_Count", 20)]
				set
				{
					// The delegate takes the receiving operator explicitly, so a single getter
					// delegate can return a different Expression for each object.
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "get_Count", typeof(Expression), new Type[0]);
				}
			}

			public static FakesDelegates.Action<SkipResultOperator, Expression> CountSetExpression
			{
				[ShimMethod("set_Count", 20)]
				set
				{
					// The delegate receives both the operator and the assigned Expression, and it
					// runs for every instance in place of the real setter.
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "set_Count", typeof(void), new Type[]
					{
						typeof(Expression)
					});
				}
			}

			public static FakesDelegates.Func<SkipResultOperator, int> GetConstantCount
			{
				[ShimMethod("GetConstantCount", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "GetConstantCount", typeof(int), new Type[0]);
				}
			}

			public static FakesDelegates.Func<SkipResultOperator, string> ToString01
			{
				[ShimMethod("ToString", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "ToString", typeof(string), new Type[0]);
				}
			}

			public static FakesDelegates.Action<SkipResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
			{
				[ShimMethod("TransformExpressions", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "TransformExpressions", typeof(void), new Type[]
					{
						typeof(Func<Expression, Expression>)
					});
				}
			}

			public static FakesDelegates.Func<SkipResultOperator, CloneContext, ResultOperatorBase> CloneCloneContext
			{
				[ShimMethod("Clone", 20)]
				set
				{
					ShimRuntime.SetShimPublicInstance(value, typeof(SkipResultOperator), null, "Clone", typeof(ResultOperatorBase), new Type[]
					{
						typeof(CloneContext)
					});
				}
			}

			[ShimMethod("ExecuteInMemory", 20)]
			public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<SkipResultOperator, StreamedSequence, StreamedSequence> shim)
			{
				// This is the same generic registration as the instance form, but with a null
				// instance. Each SkipResultOperator calling ExecuteInMemory<T> for this T reaches
				// the delegate, which gets that operator as its first argument.
				ShimRuntime.SetGenericShimPublicInstance(shim, typeof(SkipResultOperator), null, "ExecuteInMemory", new Type[]
				{
					typeof(T)
				}, typeof(StreamedSequence), new Type[]
				{
					typeof(StreamedSequence)
				});
			}
		}
	}
}
