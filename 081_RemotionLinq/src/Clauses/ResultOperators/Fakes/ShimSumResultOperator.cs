/*
 * Substitutes test delegates for the bodies of SumResultOperator's members through the Microsoft
 * Fakes shim runtime. Each write-only property or method passes ShimRuntime a delegate with the
 * member's name, return type and parameter types, and the runtime uses these to find the matching
 * overload. Members of the outer class tie the detour to the single object in Instance. The nested
 * AllInstances class passes null instead, so its detours reach every SumResultOperator. Behavior
 * decides what members without a delegate do, and the detours take effect only while a
 * ShimsContext is open.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    using global::System;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System.Linq.Expressions;
    using global::System.Reflection;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.StreamedData;
    using Remotion.Linq.Clauses.ResultOperators;
    using System.Diagnostics;

    /// <summary>
    /// Fake Shim for Remotion.Linq.Clauses.ResultOperators.SumResultOperator
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplayAttribute(@"SumResultOperator 的填充码")]
    [ShimClass(typeof(SumResultOperator))]
    public class ShimSumResultOperator : ShimBase<SumResultOperator>
    {
        /// <summary>
        /// Leaves the choice of shimmed object to ShimBase, which supplies the Instance that every
        /// instance-level setter below hands to the runtime.
        /// </summary>
        public ShimSumResultOperator()
        {
        }

        /// <summary>
        /// Wraps an existing SumResultOperator, so the instance-level detours below apply to that
        /// object alone and not to other objects of the type.
        /// </summary>
        public ShimSumResultOperator(SumResultOperator instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // The behavior is attached to the whole type, so it covers members left without a
            // delegate on every object, not just on Instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, invoking a SumResultOperator member that has no delegate throws
            // instead of running the member's own code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Write-only: the value is attached to typeof(SumResultOperator), and there is no getter
        /// to read the current behavior back.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(SumResultOperator), value);
            }
        }

        /// <summary>
        /// The delegate takes only the CloneContext because Instance fixes the object.
        /// Clone(CloneContext) on that object then returns whatever the delegate returns.
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [ShimMethod(@"Clone", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> @this;
                // Uncurrify turns the delegate without an instance into one whose first argument
                // is the SumResultOperator, which is the shape ShimRuntime expects for an instance
                // method.
                @this = FakesExtensions.Uncurrify<SumResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase>(value);
                // The name "Clone", the return type and the one-element parameter list together
                // select the method to detour. Passing Instance limits the detour to the wrapped
                // object.
                ShimRuntime.SetShimPublicInstance(@this, typeof(SumResultOperator), Instance, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>
        /// Static because null is passed as the instance, so the detour covers every construction.
        /// The delegate receives the object being built, and the empty Type array selects the
        /// parameterless constructor.
        /// </summary>
        public static FakesDelegates.Action<SumResultOperator> Constructor
        {
            [ShimMethod(@".ctor", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(SumResultOperator), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// ExecuteInMemory is generic, so each call registers the delegate for one type argument
        /// only. For example, ExecuteInMemoryOf1StreamedSequence&lt;int&gt; detours
        /// ExecuteInMemory&lt;int&gt;, and ExecuteInMemory&lt;decimal&gt; on the same object is
        /// untouched until it is registered with its own call.
        /// </summary>
        [ShimMethod(@"ExecuteInMemory", (BindingFlags.Instance | BindingFlags.Public))]
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            ShimRuntime.SetGenericShimPublicInstance(FakesExtensions.Uncurrify<SumResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim), typeof(SumResultOperator), Instance, "ExecuteInMemory", new System.Type[] {
                        typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                        typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>
        /// Detours the public GetOutputDataInfo overload that takes an IStreamedDataInfo. The next
        /// property covers the other overload with the same name.
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
        {
            [ShimMethod(@"GetOutputDataInfo", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> @this;
                @this = FakesExtensions.Uncurrify<SumResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(SumResultOperator), Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }

        /// <summary>
        /// This overload is not public, so it is registered through SetShimNonPublicInstance. Its
        /// StreamedSequenceInfo parameter is what separates it from the public overload above.
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoStreamedSequenceInfo
        {
            [ShimMethod(@"GetOutputDataInfo", (BindingFlags.Instance | BindingFlags.NonPublic))]
            set
            {
                FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> @this;
                @this = FakesExtensions.Uncurrify<SumResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value);
                ShimRuntime.SetShimNonPublicInstance(@this, typeof(SumResultOperator), Instance, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }

        /// <summary>
        /// Setting this detours ToString() on the wrapped SumResultOperator. It has no getter and
        /// does not change how the shim object itself formats.
        /// </summary>
        public FakesDelegates.Func<string> ToString
        {
            [ShimMethod(@"ToString", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Func<SumResultOperator, string> @this;
                @this = FakesExtensions.Uncurrify<SumResultOperator, string>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(SumResultOperator), Instance, "ToString", typeof(string), new Type[0]);
            }
        }

        /// <summary>
        /// The delegate receives the Func&lt;Expression, Expression&gt; passed to
        /// TransformExpressions and returns nothing, matching the void return type registered
        /// below.
        /// </summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethod(@"TransformExpressions", (BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                FakesDelegates.Action<SumResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> @this;
                @this = FakesExtensions.Uncurrify<SumResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(value);
                ShimRuntime.SetShimPublicInstance(@this, typeof(SumResultOperator), Instance, "TransformExpressions", typeof(void), new Type[] {
                            typeof(Func<Expression, Expression>)});
            }
        }

        /// <summary>
        /// Mirrors the members above, but each setter passes null as the instance so the detour
        /// covers every SumResultOperator. Each delegate already takes the object as its first
        /// argument, so no Uncurrify step is needed.
        /// </summary>
        public static class AllInstances
        {
            public static FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [ShimMethod(@"Clone", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(SumResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            [ShimMethod(@"ExecuteInMemory", (BindingFlags.Instance | BindingFlags.Public))]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                // As with the per-object version, the detour holds only for the single type
                // argument T given here.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(SumResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            public static FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo
            {
                [ShimMethod(@"GetOutputDataInfo", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(SumResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            public static FakesDelegates.Func<SumResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoStreamedSequenceInfo
            {
                [ShimMethod(@"GetOutputDataInfo", (BindingFlags.Instance | BindingFlags.NonPublic))]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(SumResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }

            /// <summary>
            /// Detours ToString() on every object. The delegate receives the object whose text is
            /// requested.
            /// </summary>
            public static FakesDelegates.Func<SumResultOperator, string> ToString01
            {
                [ShimMethod(@"ToString", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(SumResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }

            public static FakesDelegates.Action<SumResultOperator, Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethod(@"TransformExpressions", (BindingFlags.Instance | BindingFlags.Public))]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(SumResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(Func<Expression, Expression>)});
                }
            }
        }
    }
}
