/*
 * Lets Microsoft Fakes tests swap the bodies of ReverseResultOperator members for delegates,
 * following the same pattern as the other shim classes here. Every detour targets a public
 * instance member and is identified by runtime name, return type and parameter types. Setters on a
 * shim instance wrap the delegate with Uncurrify and pass the wrapped object so only it is
 * affected. AllInstances setters pass null and cover every instance, and the Behavior setters
 * attach a default for members left without a delegate.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System.Linq.Expressions;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Clauses.StreamedData;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    /// ReverseResultOperator 的填充码
    /// </summary>
    [ShimClass(typeof(ReverseResultOperator))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("ReverseResultOperator 的填充码")]
    public class ShimReverseResultOperator : ShimBase<ReverseResultOperator> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimReverseResultOperator"/> class.
        /// </summary>
        public ShimReverseResultOperator() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimReverseResultOperator"/> class.
        /// </summary>
        /// <param name="instance">填充的实例。</param>
        public ShimReverseResultOperator(ReverseResultOperator instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给当前的实现。
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy lets unshimmed members fall through to the real ReverseResultOperator
            // code, so only members given a delegate change.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给未实现的方法。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented makes unshimmed members throw, which makes a test fail loudly on any
            // call it did not plan for.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 设置填充类型的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Attached to the type itself, so the chosen behavior applies to all
                // ReverseResultOperator objects, not just the one this shim wraps.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ReverseResultOperator), value);
            }
        }
        
        /// <summary>
        /// 填充对 CloneCloneContext 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
            [ShimMethod("Clone", 20)]
            set {
                // Uncurrify adds the ReverseResultOperator as the leading parameter the runtime
                // expects, and base.Instance ties the Clone detour to the wrapped object alone.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ReverseResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase>(value)), typeof(ReverseResultOperator), ((object)(base.Instance)), "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// 填充对 Constructor 的访问
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ReverseResultOperator> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                // The constructor takes no arguments, so the Type array is empty and the Action
                // receives only the object being built. The null target makes it apply to every
                // construction.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(ReverseResultOperator), null, ".ctor", typeof(void), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 ToString 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            [ShimMethod("ToString", 20)]
            set {
                // An empty parameter array picks the parameterless ToString; the delegate's string
                // result is returned in place of the real text for the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ReverseResultOperator, string>(value)), typeof(ReverseResultOperator), ((object)(base.Instance)), "ToString", typeof(string), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 TransformExpressions 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            [ShimMethod("TransformExpressions", 20)]
            set {
                // The void return is passed as typeof(void); the Action gets the expression
                // transformation the caller hands to TransformExpressions.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ReverseResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(value)), typeof(ReverseResultOperator), ((object)(base.Instance)), "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        /// 填充对 ExecuteInMemory&lt;T&gt;(System.Func`2) 的访问
        /// </summary>
        [ShimMethod("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim) {
            // The type argument T is sent separately from the StreamedSequence parameter type. A
            // detour set with ExecuteInMemoryOf1StreamedSequence<int> affects only
            // ExecuteInMemory<int>, so other instantiations keep their current behavior.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ReverseResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim)), typeof(ReverseResultOperator), ((object)(base.Instance)), "ExecuteInMemory", new System.Type[] {
                        typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// 为指定类型的后续实例设置填充程序。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 填充对 CloneCloneContext 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ReverseResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
                [ShimMethod("Clone", 20)]
                set {
                    // The delegate already carries the ReverseResultOperator parameter, so it goes
                    // to the runtime without Uncurrify. The null target makes the Clone detour
                    // apply to all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(ReverseResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// 填充对 ToString 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ReverseResultOperator, string> ToString01 {
                [ShimMethod("ToString", 20)]
                set {
                    // ToString01 avoids reusing the ToString name and detours the parameterless
                    // ToString for every instance, with that instance as the delegate's argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(ReverseResultOperator), null, "ToString", typeof(string), new System.Type[] {});
                }
            }
            
            /// <summary>
            /// 填充对 TransformExpressions 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ReverseResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                [ShimMethod("TransformExpressions", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(ReverseResultOperator), null, "TransformExpressions", typeof(void), new System.Type[] {
                                typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
            
            /// <summary>
            /// 填充对 ExecuteInMemory&lt;T&gt;(System.Func`2) 的访问
            /// </summary>
            [ShimMethod("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ReverseResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim) {
                // Same generic lookup as the per-instance method, but with a null target; each
                // type argument T still needs its own call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)(shim), typeof(ReverseResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(T)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
        }
    }
}
