/*
 * Lets tests replace methods of LongCountResultOperator through the Microsoft Fakes shim runtime
 * while a ShimsContext is active. Each write-only property or method passes a replacement delegate
 * to ShimRuntime together with the target type, the method name, its return type and its parameter
 * types; these together pick the one overload to detour. Members on a ShimLongCountResultOperator
 * object pass base.Instance, so their detours cover only the object that shim wraps. The nested
 * AllInstances class and the static Constructor pass null instead and cover every instance.
 * Behavior, set directly or through the two BehaveAs methods, decides what members without their
 * own shim do.
 */
namespace Remotion.Linq.Clauses.ResultOperators.Fakes {
    using global::System;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Remotion.Linq.Clauses;
    
    
    /// <summary>Shim 类的填充码 LongCountResultOperator</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("LongCountResultOperator 的填充码")]
    public class ShimLongCountResultOperator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator> {
        
        /// <summary>初始化 Shim 类 LongCountResultOperator 的新实例</summary>
        public ShimLongCountResultOperator() {
        }
        
        /// <summary>
        /// 使用 instance 参数初始化 Shim 类 LongCountResultOperator 的新实例。
        /// </summary>
        public ShimLongCountResultOperator(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator instance) : 
                base(instance) {
        }
        
        /// <summary>将 Shim 类的成员设置为始终从调用方法</summary>
        public static void BehaveAsCurrent() {
            // Goes through the Behavior setter below instead of calling AttachToType itself, so
            // both BehaveAs methods attach their behavior in one place and to the whole type, not
            // to the object this shim wraps.
            global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimLongCountResultOperator.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将 Shim 类的成员设置为始终引发异常</summary>
        public static void BehaveAsNotImplemented() {
            // After this, any member of the type that has no shim of its own throws when it is
            // called under a shim context.
            global::Remotion.Linq.Clauses.ResultOperators.Fakes.ShimLongCountResultOperator.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>将 Behaviors 设置为使用在特定测试上下文中</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: there is no getter, so a test cannot read back which behavior it
            // attached.
            set {
                // Keyed on typeof(LongCountResultOperator), so the behavior applies to the type as
                // a whole and not to one shim object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), value);
            }
        }
        
        /// <summary>获取或设置 Clone(CloneContext cloneContext) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
            // The attribute ties this setter to the target method named Clone, and the setter body
            // registers that same name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
            set {
                // Uncurrify turns the Func<CloneContext, ResultOperatorBase> a test writes, which
                // has no instance parameter, into one whose first argument is the
                // LongCountResultOperator, the form the runtime calls. base.Instance then limits
                // the detour to the wrapped object. Example: setting CloneCloneContext = ctx =>
                // null on a shim wrapping object A makes A.Clone(ctx) return null, while other
                // instances still run the real Clone.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>获取或设置 .ctor() 的实例行为</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator> Constructor {
            // Static, because a constructor has no existing instance to scope the detour to.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The null instance and the empty parameter-type array select the parameterless
                // constructor for every new object. The Action receives the object being built, so
                // a test can set it up in place of the real constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, ".ctor", typeof(void), new System.Type[] {
                });
            }
        }
        
        /// <summary>
        /// This is a generic method and not a property, because the target ExecuteInMemory is
        /// generic and C# properties cannot take type parameters.
        /// </summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
            // typeof(T) is passed as the generic argument list, so one call detours one closed
            // method only. Calling ExecuteInMemoryOf1StreamedSequence<long>(...) affects
            // ExecuteInMemory<long>(StreamedSequence) on the wrapped object, and a call with
            // another type argument still runs the real code. A test must call this once for each
            // type argument it needs.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(shim), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "ExecuteInMemory", new System.Type[] {
                        typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                        typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>获取或设置 GetOutputDataInfo(IStreamedDataInfo inputInfo) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
            // The target has two GetOutputDataInfo overloads, so the parameter and return types
            // passed in the setter tell them apart, not the name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
            set {
                // Matches the overload that takes and returns IStreamedDataInfo; the replacement
                // must handle any IStreamedDataInfo passed to the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        
        /// <summary>获取或设置 GetOutputDataInfo(StreamedSequenceInfo inputInfo) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
            set {
                // Registered through SetShimNonPublicInstance, unlike the setters above, so this
                // detours the non-public overload that takes StreamedSequenceInfo and returns
                // StreamedValueInfo. A test can replace it even though it cannot call it directly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
            }
        }
        
        /// <summary>获取或设置 ToString() 的实例行为</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
            set {
                // The empty parameter-type array selects the parameterless ToString.
                // Uncurrify<LongCountResultOperator, string> adapts the Func<string> so the
                // runtime can pass the instance first.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, string>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "ToString", typeof(string), new System.Type[] {
                });
            }
        }
        
        /// <summary>获取或设置 TransformExpressions(Func`2 transformation) 的执行</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
            set {
                // The target returns void, so the delegate is an Action over the transformation
                // function. A replacement that does nothing leaves the wrapped object's
                // expressions unchanged.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(value), typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), base.Instance, "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(System.Func<global::System.Linq.Expressions.Expression, Expression>)});
            }
        }
        
        /// <summary>用于 LongCountResultOperator 实例的填充码。</summary>
        public static class AllInstances {
            
            /// <summary>
            /// Unlike the instance property, this delegate already takes the
            /// LongCountResultOperator as its first argument. No Uncurrify step is needed, and the
            /// replacement can tell which object was called.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clone", 20)]
                set {
                    // The null instance makes this detour apply to Clone on every
                    // LongCountResultOperator, including objects created after it is set.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "Clone", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.CloneContext)});
                }
            }

            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> shim) {
                // The same rule applies as in the instance version: each T needs its own call.
                // Here the null instance extends the detour to all objects.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(T)}, typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValue), new System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 20)]
                set {
                    // Targets the public IStreamedDataInfo overload for every instance; the
                    // delegate's first argument is the object that was called.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }

            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo, global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo> GetOutputDataInfoStreamedSequenceInfo {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOutputDataInfo", 36)]
                set {
                    // The non-public registration again, this time for all instances, so every
                    // call to the StreamedSequenceInfo overload reaches the replacement.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "GetOutputDataInfo", typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedValueInfo), new System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.StreamedData.StreamedSequenceInfo)});
                }
            }

            /// <summary>
            /// Named ToString01, but it still targets the method named ToString, as the name string
            /// in the setter shows.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, string> ToString01 {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ToString", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "ToString", typeof(string), new System.Type[] {
                    });
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator, global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TransformExpressions", 20)]
                set {
                    // typeof(void) as the return type and the single Func<Expression, Expression>
                    // parameter type pick TransformExpressions for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Clauses.ResultOperators.LongCountResultOperator), null, "TransformExpressions", typeof(void), new System.Type[] {
                                typeof(System.Func<global::System.Linq.Expressions.Expression, Expression>)});
                }
            }
        }
    }
}
