/*
 * Lets tests replace members of the Remotion.Linq first result operator with their own delegates
 * through Microsoft Fakes shims, covering Clone, the bool-taking constructor, ExecuteInMemory,
 * ToString and TransformExpressions. Each setter or registration method passes ShimRuntime the
 * member name, return type and parameter types that identify the overload to detour. Outer-class
 * members bind to the wrapped instance by uncurrying the delegate, while AllInstances and the
 * constructor register with a null instance and so reach every object of the type. The static
 * Behavior members govern what happens to members left without a detour.
 */
using System;
using System.Diagnostics;
using Fakes = global::Microsoft.QualityTools.Testing.Fakes;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// FirstResultOperator 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("FirstResultOperator 的填充码")]
    [Fakes::Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator))]
    public class ShimFirstResultOperator : Fakes::Shims.ShimBase<
            global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator>
    {
        /// <summary>
        /// 初始化 ShimFirstResultOperator 的新实例
        /// </summary>
        public ShimFirstResultOperator()
        {
        }

        /// <summary>
        /// 初始化 ShimFirstResultOperator 的新实例
        /// </summary>
        /// <param name="instance">将用于填充代码的 FirstResultOperator 实例</param>
        public ShimFirstResultOperator(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator instance) : 
                base(instance) { }

        /// <summary>
        /// 将此填充码设置为 Current 行为
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the CurrentProxy behavior covers the whole
            // FirstResultOperator type rather than the one instance this shim wraps.
            Behavior = Fakes::Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 将此填充码设置为 NotImplemented 行为
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, calling a member of the type that has no detour throws
            // instead of running the real code.
            Behavior = Fakes::Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置此填充码的 IShimBehavior
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set
            {
                // Attaching by type means the behavior affects every FirstResultOperator, not only
                // the object this shim wraps; there is no getter to read the current behavior
                // back.
                Fakes::Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), value);
            }
        }

        /// <summary>
        /// 获取或设置 CloneCloneContext Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
        {
            [Fakes::Shims.ShimMethod("Clone", 20)]
            set
            {
                // Uncurrify adds the operator as the delegate's first argument, and this.Instance
                // limits the Clone detour to that object; the CloneContext parameter and
                // ResultOperatorBase return type pick the overload.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), ((object) (this.Instance)), "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>
        /// 获取或设置构造函数 Shim 的填充代码
        /// </summary>
        public static Fakes::FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, bool> ConstructorBoolean
        {
            // Static because a constructor detour cannot be bound to an object that does not yet
            // exist; the registration below passes null as the instance.
            [Fakes::Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate gets the object being constructed and the bool argument in place of
                // the constructor body; the one-element type array selects the constructor taking
                // a single bool, and a test can wrap the new object in a ShimFirstResultOperator
                // to add per-instance detours.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), null, ".ctor", typeof(void), new Type[] {
                            typeof(bool)});
            }
        }

        /// <summary>
        /// 获取或设置 ExecuteInMemoryOf1StreamedSequence Shim 的填充代码
        /// </summary>
        [Fakes::Shims.ShimMethod("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Fakes::FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
        {
            // This ExecuteInMemory maps a StreamedSequence to a StreamedValue rather than to
            // another sequence; typeof(T) limits the detour to one instantiation, so registering
            // with T = int replaces ExecuteInMemory<int> on this instance and leaves
            // ExecuteInMemory<string> untouched.
            Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim))), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), ((object) (this.Instance)), "ExecuteInMemory", new Type[] {
                            typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>
        /// 获取或设置 ToString Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Func<String> ToString
        {
            [Fakes::Shims.ShimMethod("ToString", 20)]
            set
            {
                // Only the parameterless ToString returning string on the wrapped instance is
                // replaced; other instances keep their real ToString.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, global::System.String>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), ((object) (this.Instance)), "ToString", typeof(string), new Type[0]);
            }
        }

        /// <summary>
        /// 获取或设置 TransformExpressionsFuncOfExpressionExpression Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [Fakes::Shims.ShimMethod("TransformExpressions", 20)]
            set
            {
                // The delegate receives the Func<Expression, Expression> passed to
                // TransformExpressions on this instance and runs instead of the real method.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), ((object) (this.Instance)), "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }

        /// <summary>
        /// FirstResultOperator 的实例填充码
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置 CloneCloneContext Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Fakes::Shims.ShimMethod("Clone", 20)]
                set
                {
                    // The delegate already takes the operator first, so it is registered unchanged
                    // with a null instance and applies to Clone on every FirstResultOperator.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>
            /// 获取或设置 ExecuteInMemoryOf1StreamedSequence Shim 的填充代码
            /// </summary>
            [Fakes::Shims.ShimMethod("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Fakes::FakesDelegates.Func<
                global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence,
                    Remotion.Linq.Clauses.StreamedData.StreamedValue> shim)
            {
                // Same per-T selection as the instance version but for all objects; the first
                // delegate argument identifies which operator is executing, and the delegate must
                // produce the StreamedValue returned to the caller.
                Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (shim)), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), null, "ExecuteInMemory", new Type[] {
                            typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedValue), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>
            /// 获取或设置 ToString Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, String> ToString01
            {
                [Fakes::Shims.ShimMethod("ToString", 20)]
                set
                {
                    // Applies the ToString detour to every instance, with the target object passed
                    // as the delegate's first argument.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }

            /// <summary>
            /// 获取或设置 TransformExpressionsFuncOfExpressionExpression Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator, global::System.Func<
                global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Fakes::Shims.ShimMethod("TransformExpressions", 20)]
                set
                {
                    // Replaces TransformExpressions on all instances; the delegate sees both the
                    // operator and the transformation function it was called with.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.FirstResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
