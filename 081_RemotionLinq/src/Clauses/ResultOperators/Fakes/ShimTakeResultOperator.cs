/*
 * Lets a test replace TakeResultOperator's members with delegates through the Microsoft Fakes shim
 * runtime. Every setter forwards a delegate and a member signature (name, return type, parameter
 * types) to ShimRuntime, which uses them to find the one member to detour. The Count property's
 * getter and setter are reached through their accessor names get_Count and set_Count, each with
 * its own delegate. Outer-class members bind to the object in Instance. AllInstances passes null
 * and covers the whole type, and Behavior governs members with no delegate.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.ResultOperators;
    using Remotion.Linq.Clauses.StreamedData;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;

    /// <summary>
    /// Fake Shim for Remotion.Linq.Clauses.ResultOperators.TakeResultOperator
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplayAttribute(@"TakeResultOperator 的填充码")]
    [ShimClass(typeof(TakeResultOperator))]
    public class ShimTakeResultOperator : ShimBase<TakeResultOperator>
    {
        /// <summary>
        /// Leaves the choice of shimmed object to ShimBase. The Instance that ShimBase provides is
        /// what every per-object setter below registers against.
        /// </summary>
        public ShimTakeResultOperator()
        {
        }

        /// <summary>
        /// Wraps a given TakeResultOperator so that the per-object detours apply to it and to no
        /// other TakeResultOperator.
        /// </summary>
        public ShimTakeResultOperator(TakeResultOperator instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Applies to the type as a whole, so it covers undetoured members on all
            // TakeResultOperator objects.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, any TakeResultOperator member without a delegate throws when called
            // instead of running its own body.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Write-only: the value is attached to typeof(TakeResultOperator) and cannot be read back
        /// here.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(TakeResultOperator), value);
            }
        }

        /// <summary>
        /// The delegate sees only the CloneContext, because Instance supplies the object. Its
        /// return value becomes the result of Clone on that object.
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [ShimMethod(@"Clone", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<TakeResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> @this;
                // Uncurrify adds the TakeResultOperator as the delegate's first argument, the form
                // ShimRuntime needs for an instance method.
                @this = FakesExtensions.Uncurrify<TakeResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>
        /// Static, with null as the instance, so the detour covers every construction through the
        /// constructor taking one Expression. The delegate receives the new object and that
        /// Expression.
        /// </summary>
        public static FakesDelegates.Action<TakeResultOperator, Expression> ConstructorExpression
        {
            [ShimMethod(@".ctor", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, ".ctor", typeof(void), new Type[] {
                            typeof(Expression)});
            }
        }

        /// <summary>
        /// Detours only the Count getter. Reading Count on the wrapped object returns the
        /// delegate's Expression, while assignments still go through set_Count, which has its own
        /// property below.
        /// </summary>
        public FakesDelegates.Func<Expression> CountGet
        {
            [ShimMethod(@"get_Count", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<TakeResultOperator, System.Linq.Expressions.Expression> @this;
                @this = FakesExtensions.Uncurrify<TakeResultOperator, System.Linq.Expressions.Expression>(value);
                // The empty Type array marks get_Count as taking no parameters, and Expression is
                // its return type.
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "get_Count", typeof(Expression), new Type[0]);
            }
        }

        /// <summary>
        /// Detours the Count setter. The delegate receives the Expression being assigned, and
        /// whatever it does with it replaces the property's own storing.
        /// </summary>
        public FakesDelegates.Action<Expression> CountSetExpression
        {
            [ShimMethod(@"set_Count", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Action<TakeResultOperator, System.Linq.Expressions.Expression> @this;
                @this = FakesExtensions.Uncurrify<TakeResultOperator, System.Linq.Expressions.Expression>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "set_Count", typeof(void), new Type[] {
                            typeof(Expression)});
            }
        }

        /// <summary>
        /// ExecuteInMemory is generic, so the delegate is registered for one type argument at a
        /// time. Detouring ExecuteInMemory&lt;string&gt; leaves ExecuteInMemory&lt;int&gt; on the
        /// same object running as before.
        /// </summary>
        [ShimMethod(@"ExecuteInMemory", (BindingFlags.Instance | BindingFlags.Public))]
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            ShimRuntime.SetGenericShimPublicInstance(FakesExtensions.Uncurrify<TakeResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim), typeof(TakeResultOperator), Instance, "ExecuteInMemory", new System.Type[] {
                        typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>
        /// Detours GetConstantCount on the wrapped object. The int the delegate returns becomes the
        /// method's result, whatever Count holds.
        /// </summary>
        public FakesDelegates.Func<int> GetConstantCount
        {
            [ShimMethod(@"GetConstantCount", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<TakeResultOperator, int> @this;
                @this = FakesExtensions.Uncurrify<TakeResultOperator, int>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "GetConstantCount", typeof(int), new Type[0]);
            }
        }

        /// <summary>
        /// Detours ToString() on the wrapped TakeResultOperator, not on the shim object. There is
        /// no getter.
        /// </summary>
        public FakesDelegates.Func<string> ToString
        {
            [ShimMethod(@"ToString", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<TakeResultOperator, string> @this;
                @this = FakesExtensions.Uncurrify<TakeResultOperator, string>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "ToString", typeof(string), new Type[0]);
            }
        }

        /// <summary>
        /// The delegate gets the Func&lt;Expression, Expression&gt; given to TransformExpressions.
        /// The void return type registered below matches this Action.
        /// </summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethod(@"TransformExpressions", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Action<TakeResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> @this;
                @this = FakesExtensions.Uncurrify<TakeResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(TakeResultOperator), Instance, "TransformExpressions", typeof(void), new Type[] {
                            typeof(Func<Expression, Expression>)});
            }
        }

        /// <summary>
        /// Type-wide counterparts of the members above: null is passed as the instance, so every
        /// TakeResultOperator is affected. The delegates take the object explicitly, which removes
        /// the need for Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            public static FakesDelegates.Func<TakeResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [ShimMethod(@"Clone", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>
            /// Every read of Count on any TakeResultOperator calls this delegate with the object
            /// being read.
            /// </summary>
            public static FakesDelegates.Func<TakeResultOperator, Expression> CountGet
            {
                [ShimMethod(@"get_Count", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "get_Count", typeof(Expression), new Type[0]);
                }
            }

            /// <summary>
            /// Every assignment to Count on any TakeResultOperator calls this delegate with the
            /// object and the assigned Expression.
            /// </summary>
            public static FakesDelegates.Action<TakeResultOperator, Expression> CountSetExpression
            {
                [ShimMethod(@"set_Count", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "set_Count", typeof(void), new Type[] {
                                typeof(Expression)});
                }
            }

            /// <summary>
            /// Registers for every object, but still only for the type argument T given here.
            /// </summary>
            [ShimMethod(@"ExecuteInMemory", (BindingFlags.Instance | BindingFlags.Public))]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<TakeResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(TakeResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>
            /// The delegate receives the object and returns its int. That becomes
            /// GetConstantCount's result for all objects.
            /// </summary>
            public static FakesDelegates.Func<TakeResultOperator, int> GetConstantCount
            {
                [ShimMethod(@"GetConstantCount", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "GetConstantCount", typeof(int), new Type[0]);
                }
            }

            /// <summary>
            /// Detours ToString() for all objects. The delegate gets the object being formatted.
            /// </summary>
            public static FakesDelegates.Func<TakeResultOperator, string> ToString01
            {
                [ShimMethod(@"ToString", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }

            public static FakesDelegates.Action<TakeResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethod(@"TransformExpressions", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TakeResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(Func<Expression, Expression>)});
                }
            }
        }
    }
}
