/*
 * Gives tests a way to replace methods of MaxResultOperator through the Microsoft Fakes shim
 * runtime while a ShimsContext is active. The properties and the generic method on a
 * ShimMaxResultOperator register delegates scoped to the wrapped object through base.Instance.
 * AllInstances and the static Constructor register with a null instance and reach every
 * MaxResultOperator. Each registration names the method and passes its return and parameter types,
 * which is how the runtime picks an overload. The type-wide Behavior decides what members without
 * their own shim do.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes {
    using global::System;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Remotion.Linq.Clauses;
    
    
    /// <summary>Shim 类的填充码 MaxResultOperator</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MaxResultOperator 的填充码")]
    public class ShimMaxResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator> {
        
        /// <summary>初始化 Shim 类 MaxResultOperator 的新实例</summary>
        public ShimMaxResultOperator() {
        }
        
        /// <summary>
        /// 使用 instance 参数初始化 Shim 类 MaxResultOperator 的新实例。
        /// </summary>
        public ShimMaxResultOperator(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator instance) : 
                base(instance) {
        }
        
        /// <summary>将 Shim 类的成员设置为始终从调用方法</summary>
        public static void BehaveAsCurrent() {
            // Assigns through the Behavior property so the choice is attached to the
            // MaxResultOperator type as a whole, not to this shim's object.
            global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimMaxResultOperator.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将 Shim 类的成员设置为始终引发异常</summary>
        public static void BehaveAsNotImplemented() {
            // Once set, calls to members of the type without their own shim throw under a shim
            // context.
            global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimMaxResultOperator.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>将 Behaviors 设置为使用在特定测试上下文中</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed on typeof(MaxResultOperator); the setter has no getter, so the attached
                // behavior cannot be read back from here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), value);
            }
        }
        
        /// <summary>获取或设置 Clone(CloneContext cloneContext) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // Uncurrify adapts the test's Func<CloneContext, ResultOperatorBase> into a
                // delegate that takes the MaxResultOperator first. base.Instance keeps the detour
                // on the wrapped object only; other instances still clone with the real code.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), base.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>获取或设置 .ctor() 的实例行为</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator> Constructor {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // A null instance with no parameter types selects the parameterless constructor
                // for every new MaxResultOperator. The Action gets the object under construction
                // in place of the real body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), null, ".ctor", typeof(void), new System.Type[] {
                });
            }
        }
        
        /// <summary>
        /// A method rather than a property, because ExecuteInMemory is generic and a property
        /// cannot carry the type parameter T.
        /// </summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
            // Only the closed method for the given T is detoured. For example,
            // ExecuteInMemoryOf1StreamedSequence<int>(...) replaces
            // ExecuteInMemory<int>(StreamedSequence) on the wrapped object, while
            // ExecuteInMemory<decimal> still runs unchanged until it is registered separately.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), base.Instance, "ExecuteInMemory", new System.Type[] {
                        typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>获取或设置 ToString() 的实例行为</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set {
                // The empty parameter-type array picks the parameterless ToString, and Uncurrify
                // lets the runtime pass the wrapped object in front of the Func<string>.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, string>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), base.Instance, "ToString", typeof(string), new System.Type[] {
                });
            }
        }
        
        /// <summary>获取或设置 TransformExpressions(Func`2 transformation) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set {
                // The target returns void, hence the Action over the transformation function,
                // which is matched by its single Func<Expression, Expression> parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), base.Instance, "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(System.Func<global::System.Linq.Expressions.Expression, Expression>)});
            }
        }
        
        /// <summary>用于 MaxResultOperator 实例的填充码。</summary>
        public static class AllInstances {
            
            /// <summary>
            /// The delegate takes the MaxResultOperator as its first argument, so no Uncurrify call
            /// is needed and the replacement sees which object was called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // The null instance spreads this Clone detour to every MaxResultOperator,
                    // including ones created later.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }

            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
                // Still one registration per type argument T, now applied to all instances through
                // the null instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, string> ToString01 {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set {
                    // Named ToString01, yet it registers the method named ToString, with no
                    // parameters, for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), null, "ToString", typeof(string), new System.Type[] {
                    });
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set {
                    // typeof(void) and the single Func<Expression, Expression> parameter type
                    // select TransformExpressions on all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.MaxResultOperator), null, "TransformExpressions", typeof(void), new System.Type[] {
                                typeof(System.Func<global::System.Linq.Expressions.Expression, Expression>)});
                }
            }
        }
    }
}
