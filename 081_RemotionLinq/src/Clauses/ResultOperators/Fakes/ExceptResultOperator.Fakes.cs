/*
 * Redirects calls to members of the Remotion.Linq except result operator through Microsoft Fakes
 * shims, so a test can substitute its own delegates for cloning, construction, in-memory
 * execution, the Source2 property, GetConstantSource2, ToString and expression transformation.
 * Each write-only property or registration method hands a delegate to ShimRuntime together with
 * the target member's name, return type and parameter types, which together pick the exact
 * overload to detour. Members of the outer class bind the delegate to the one wrapped instance,
 * while the constructor detour and the nested AllInstances class register with a null instance so
 * the detour reaches every object of the type. The static Behavior members decide what happens to
 * members left without a detour.
 */
using System;
using System.Diagnostics;
using Fakes = global::Microsoft.QualityTools.Testing.Fakes;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// ExceptResultOperator 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("ExceptResultOperator 的填充码")]
    [Fakes::Shims.ShimClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator))]
    public class ShimExceptResultOperator : Fakes::Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator>
    {
        /// <summary>
        /// 初始化 ShimExceptResultOperator 的新实例
        /// </summary>
        public ShimExceptResultOperator()
        {
        }

        /// <summary>
        /// 初始化 ShimExceptResultOperator 的新实例
        /// </summary>
        /// <param name="instance">将用于填充代码的 ExceptResultOperator 实例</param>
        public ShimExceptResultOperator(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator instance) : 
                base(instance) { }

        /// <summary>
        /// 将此填充码设置为 Current 行为
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the CurrentProxy behavior is attached to the
            // whole ExceptResultOperator type rather than only to the instance this shim wraps.
            Behavior = Fakes::Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 将此填充码设置为 NotImplemented 行为
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Also goes through the Behavior setter; with NotImplemented attached, a call to any
            // member of the type that has no detour throws instead of running the real code.
            Behavior = Fakes::Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置此填充码的 IShimBehavior
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only, like every shim property here: a test cannot read back the behavior it
            // attached, only replace it with another assignment.
            set
            {
                // The behavior is attached by type, so it affects every ExceptResultOperator,
                // including objects wrapped by other shim instances or never wrapped at all.
                Fakes::Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), value);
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
                // Uncurrify turns the test's delegate, which takes only the CloneContext, into one
                // whose first argument is the operator; passing this.Instance restricts the detour
                // to that one object, and the single-entry type array selects the Clone overload
                // taking a CloneContext and returning ResultOperatorBase.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }

        /// <summary>
        /// 获取或设置构造函数 Shim 的填充代码
        /// </summary>
        public static Fakes::FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Linq.Expressions.Expression> ConstructorExpression
        {
            // Static, unlike the other outer-class detours, because there is no existing object to
            // bind a constructor detour to; the registration below therefore passes null as the
            // instance.
            [Fakes::Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate receives the object under construction plus the Expression argument
                // and runs in place of the constructor taking one Expression, chosen here by the
                // void return type and one-parameter array. A test can use the first argument to
                // wrap the new object in a ShimExceptResultOperator and then set per-instance
                // detours on it.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// 获取或设置 ExecuteInMemoryOf1StreamedSequence Shim 的填充代码
        /// </summary>
        [Fakes::Shims.ShimMethod("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Fakes::FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
        {
            // Passing typeof(T) as the generic argument list means only one instantiation is
            // detoured: calling ExecuteInMemoryOf1StreamedSequence<int> replaces
            // ExecuteInMemory<int> on this instance, while ExecuteInMemory<string> still runs the
            // real code. The delegate maps the incoming StreamedSequence to the StreamedSequence
            // the caller gets back.
            Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "ExecuteInMemory", new Type[] {
                            typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }

        /// <summary>
        /// 获取或设置 GetConstantSource2Of1 Shim 的填充代码
        /// </summary>
        [Fakes::Shims.ShimMethod("GetConstantSource2", 20)]
        public void GetConstantSource2Of1<T>(Fakes::FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<T>> shim)
        {
            // The empty parameter array matches the parameterless GetConstantSource2<T>;
            // registering with T = string means the delegate must return IEnumerable<string>, and
            // only that instantiation on this instance is replaced.
            Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Collections.Generic.IEnumerable<T>>(shim))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "GetConstantSource2", new Type[] {
                            typeof(T)}, typeof(global::System.Collections.Generic.IEnumerable<T>), new Type[0]);
        }

        /// <summary>
        /// 获取或设置 Source2Get Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Func<global::System.Linq.Expressions.Expression> Source2Get
        {
            [Fakes::Shims.ShimMethod("get_Source2", 20)]
            set
            {
                // Only the getter of Source2 is detoured, registered under its accessor name
                // get_Source2; the setter keeps its real behavior unless Source2SetExpression is
                // assigned as well.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Linq.Expressions.Expression>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "get_Source2", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
            }
        }

        /// <summary>
        /// 获取或设置 Source2SetExpression Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Action<global::System.Linq.Expressions.Expression> Source2SetExpression
        {
            [Fakes::Shims.ShimMethod("set_Source2", 20)]
            set
            {
                // The setter is registered under set_Source2 with a void return and one Expression
                // parameter, so each value assigned to Source2 on this instance is handed to the
                // delegate instead of reaching the real setter.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Linq.Expressions.Expression>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "set_Source2", typeof(void), new Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>
        /// 获取或设置 ToString Shim 的填充代码
        /// </summary>
        public Fakes::FakesDelegates.Func<String> ToString
        {
            [Fakes::Shims.ShimMethod("ToString", 20)]
            set
            {
                // Registered under the name ToString with a string return and no parameters, so
                // only the parameterless ToString of the wrapped instance is replaced.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.String>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "ToString", typeof(string), new Type[0]);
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
                // The delegate receives the Func<Expression, Expression> that callers pass to
                // TransformExpressions and runs instead of the real method, so a test can observe
                // or ignore the transformation for this one operator.
                Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value))), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), ((object) (this.Instance)), "TransformExpressions", typeof(void), new Type[] {
                            typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
            }
        }

        /// <summary>
        /// ExceptResultOperator 的实例填充码
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// 获取或设置 CloneCloneContext Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext
            {
                [Fakes::Shims.ShimMethod("Clone", 20)]
                set
                {
                    // The delegate here already takes the operator as its first argument, so it is
                    // registered without Uncurrify, and the null instance makes the Clone detour
                    // apply to every ExceptResultOperator.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }

            /// <summary>
            /// 获取或设置 ExecuteInMemoryOf1StreamedSequence Shim 的填充代码
            /// </summary>
            [Fakes::Shims.ShimMethod("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim)
            {
                // Same per-T selection as the instance version, but for all objects:
                // ExecuteInMemoryOf1StreamedSequence<int> here replaces ExecuteInMemory<int> on
                // every ExceptResultOperator, and the delegate's first argument tells which
                // operator is executing.
                Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (shim)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "ExecuteInMemory", new Type[] {
                            typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            /// <summary>
            /// 获取或设置 GetConstantSource2Of1 Shim 的填充代码
            /// </summary>
            [Fakes::Shims.ShimMethod("GetConstantSource2", 20)]
            public static void GetConstantSource2Of1<T>(Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Collections.Generic.IEnumerable<T>> shim)
            {
                // The delegate receives the operator whose GetConstantSource2<T> was called, so
                // one registration can return different sequences for different objects of the
                // type.
                Fakes::Shims.ShimRuntime.SetGenericShimPublicInstance(((Delegate) (shim)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "GetConstantSource2", new Type[] {
                            typeof(T)}, typeof(global::System.Collections.Generic.IEnumerable<T>), new Type[0]);
            }

            /// <summary>
            /// 获取或设置 Source2Get Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Linq.Expressions.Expression> Source2Get
            {
                [Fakes::Shims.ShimMethod("get_Source2", 20)]
                set
                {
                    // Replaces the Source2 getter for every instance; the first delegate argument
                    // identifies which operator's Source2 is being read.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "get_Source2", typeof(global::System.Linq.Expressions.Expression), new Type[0]);
                }
            }

            /// <summary>
            /// 获取或设置 Source2SetExpression Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Linq.Expressions.Expression> Source2SetExpression
            {
                [Fakes::Shims.ShimMethod("set_Source2", 20)]
                set
                {
                    // Counterpart of Source2Get for writes: the delegate gets the operator and the
                    // Expression being assigned, for every instance of the type.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "set_Source2", typeof(void), new Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }

            /// <summary>
            /// 获取或设置 ToString Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, String> ToString01
            {
                [Fakes::Shims.ShimMethod("ToString", 20)]
                set
                {
                    // Registered with a null target, so the parameterless ToString returning
                    // string is replaced on all instances, each passed to the delegate as its
                    // first argument.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "ToString", typeof(string), new Type[0]);
                }
            }

            /// <summary>
            /// 获取或设置 TransformExpressionsFuncOfExpressionExpression Shim 的填充代码
            /// </summary>
            public static Fakes::FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [Fakes::Shims.ShimMethod("TransformExpressions", 20)]
                set
                {
                    // Detours TransformExpressions on every operator; the delegate receives both
                    // the operator and the transformation function it was called with.
                    Fakes::Shims.ShimRuntime.SetShimPublicInstance(((Delegate) (value)), typeof(global::Remotion.Linq.Clauses.ResultOperators.ExceptResultOperator), null, "TransformExpressions", typeof(void), new Type[] {
                                typeof(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>)});
                }
            }
        }
    }
}
