/*
 * Lets Microsoft Fakes tests replace the bodies of OfTypeResultOperator members with test
 * delegates. Each setter hands a delegate to ShimRuntime together with the target type, the
 * member's runtime name, its return type and its parameter types; together these pick the exact
 * method to detour. Members on a shim instance pass the object wrapped by ShimBase, so the detour
 * covers only that object. They first convert the delegate with Uncurrify so the runtime receives
 * that object as a leading argument. Members of AllInstances pass null as the target and take the
 * instance parameter directly, while the static Behavior setters decide what members without a
 * delegate do.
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
    /// OfTypeResultOperator 的填充码
    /// </summary>
    [ShimClass(typeof(OfTypeResultOperator))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("OfTypeResultOperator 的填充码")]
    public class ShimOfTypeResultOperator : ShimBase<OfTypeResultOperator> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimOfTypeResultOperator"/> class.
        /// </summary>
        public ShimOfTypeResultOperator() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimOfTypeResultOperator"/> class.
        /// </summary>
        /// <param name="instance">填充的实例。</param>
        public ShimOfTypeResultOperator(OfTypeResultOperator instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给当前的实现。
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy makes members that have no delegate run their real implementation, so a
            // test can shim one or two members and leave the rest working normally.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 设置填充类型的行为以委托给未实现的方法。
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented makes any unshimmed member of the type throw instead of running,
            // which surfaces calls a test did not set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 设置填充类型的行为。
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: the behavior is attached to the OfTypeResultOperator type as a whole
            // rather than to the wrapped instance, so it also reaches objects this shim never
            // wrapped.
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OfTypeResultOperator), value);
            }
        }
        
        /// <summary>
        /// 填充对 static constructor 的访问
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // The attribute's number follows the set call it guards. It is 40 with the non-public
            // static detour here, 20 with the public instance members and 36 with the non-public
            // GetNewItemExpression.
            [ShimMethod(".cctor", 40)]
            set {
                // The static constructor is matched by its runtime name .cctor with a void return
                // and no parameters; no instance is passed because it belongs to the type, not to
                // an object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((System.Delegate)(value), typeof(OfTypeResultOperator), ".cctor", typeof(void), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 CloneCloneContext 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
            [ShimMethod("Clone", 20)]
            set {
                // Uncurrify turns the Func<CloneContext, ResultOperatorBase> into one whose first
                // parameter is the OfTypeResultOperator, and base.Instance limits the detour to
                // the wrapped object. The one-entry Type array selects the Clone overload that
                // takes a CloneContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.CloneContext)});
            }
        }
        
        /// <summary>
        /// 填充对 Constructor 的访问
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OfTypeResultOperator, System.Type> ConstructorType {
            [ShimMethod(".ctor", 20)]
            set {
                // Although the property is static, it uses the instance-member call with a null
                // target, so the detour replaces the constructor taking a Type for every new
                // OfTypeResultOperator. The delegate receives the object under construction first
                // and the constructor's Type argument second.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        
        /// <summary>
        /// 填充对 GetNewItemExpression 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.UnaryExpression> GetNewItemExpressionExpression {
            [ShimMethod("GetNewItemExpression", 36)]
            set {
                // GetNewItemExpression is matched as a non-public instance method, unlike the
                // other per-instance members, which use the public call. The delegate maps the
                // input Expression to the UnaryExpression the method returns.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, System.Linq.Expressions.Expression, System.Linq.Expressions.UnaryExpression>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "GetNewItemExpression", typeof(System.Linq.Expressions.UnaryExpression), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>
        /// 填充对 GetOutputDataInfo 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
            [ShimMethod("GetOutputDataInfo", 20)]
            set {
                // Input and output are both IStreamedDataInfo, so the delegate receives the
                // incoming data description and its result becomes what GetOutputDataInfo returns
                // for the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
            }
        }
        
        /// <summary>
        /// 填充对 ToString 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString {
            [ShimMethod("ToString", 20)]
            set {
                // The empty Type array selects the parameterless ToString. On this class the name
                // refers to the property, so a test writes shim.ToString = () => "x" to set the
                // detour.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, string>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "ToString", typeof(string), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// 填充对 TransformExpressions 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
            [ShimMethod("TransformExpressions", 20)]
            set {
                // TransformExpressions returns void, so the delegate is an Action that receives
                // the Func<Expression, Expression> transformation passed to the real method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "TransformExpressions", typeof(void), new System.Type[] {
                            typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>
        /// 填充对 SearchedItemTypeGet 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> SearchedItemTypeGet {
            [ShimMethod("get_SearchedItemType", 20)]
            set {
                // Property accessors are shimmed by their runtime method names,
                // get_SearchedItemType here and set_SearchedItemType below. new Type[0] and an
                // empty initializer both mean no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, System.Type>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "get_SearchedItemType", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 填充对 SearchedItemTypeSetType 的访问
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> SearchedItemTypeSetType {
            [ShimMethod("set_SearchedItemType", 20)]
            set {
                // The setter accessor returns void and takes the new Type, so an Action<Type>
                // stands in for assignments to SearchedItemType on the wrapped object only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, System.Type>(value)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "set_SearchedItemType", typeof(void), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        
        /// <summary>
        /// 填充对 ExecuteInMemory&lt;TInput&gt;(System.Func`2) 的访问
        /// </summary>
        [ShimMethod("ExecuteInMemory", 20)]
        public void ExecuteInMemoryOf1StreamedSequence<TInput>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim) {
            // ExecuteInMemory is generic, so a method is used here instead of a property. The
            // first Type array fixes the method's type argument to TInput and the second holds its
            // StreamedSequence parameter. Each type argument therefore needs its own call:
            // ExecuteInMemoryOf1StreamedSequence<string>(...) detours only
            // ExecuteInMemory<string>.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence>(shim)), typeof(OfTypeResultOperator), ((object)(base.Instance)), "ExecuteInMemory", new System.Type[] {
                        typeof(TInput)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new System.Type[] {
                            typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
        }
        
        /// <summary>
        /// 为指定类型的后续实例设置填充程序。
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 填充对 CloneCloneContext 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, Remotion.Linq.Clauses.CloneContext, Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext {
                [ShimMethod("Clone", 20)]
                set {
                    // Unlike the per-instance member, the delegate already takes the
                    // OfTypeResultOperator as its first parameter, so no Uncurrify step is needed.
                    // The null target applies the detour to all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "Clone", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.CloneContext)});
                }
            }
            
            /// <summary>
            /// 填充对 GetNewItemExpression 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, System.Linq.Expressions.Expression, System.Linq.Expressions.UnaryExpression> GetNewItemExpressionExpression {
                [ShimMethod("GetNewItemExpression", 36)]
                set {
                    // Same non-public instance lookup as the per-instance GetNewItemExpression,
                    // but the null target spreads it to every object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "GetNewItemExpression", typeof(System.Linq.Expressions.UnaryExpression), new System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>
            /// 填充对 GetOutputDataInfo 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo {
                [ShimMethod("GetOutputDataInfo", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "GetOutputDataInfo", typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo)});
                }
            }
            
            /// <summary>
            /// 填充对 ToString 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, string> ToString01 {
                [ShimMethod("ToString", 20)]
                set {
                    // Named ToString01, not ToString. It detours the parameterless ToString of any
                    // OfTypeResultOperator, and the delegate gets the instance as its only
                    // argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "ToString", typeof(string), new System.Type[] {});
                }
            }
            
            /// <summary>
            /// 填充对 TransformExpressions 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OfTypeResultOperator, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression {
                [ShimMethod("TransformExpressions", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "TransformExpressions", typeof(void), new System.Type[] {
                                typeof(System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
                }
            }
            
            /// <summary>
            /// 填充对 SearchedItemTypeGet 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, System.Type> SearchedItemTypeGet {
                [ShimMethod("get_SearchedItemType", 20)]
                set {
                    // The delegate receives the instance whose SearchedItemType is read and
                    // returns the Type to report in place of the stored value.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "get_SearchedItemType", typeof(System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 填充对 SearchedItemTypeSetType 的访问
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OfTypeResultOperator, System.Type> SearchedItemTypeSetType {
                [ShimMethod("set_SearchedItemType", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)(value), typeof(OfTypeResultOperator), null, "set_SearchedItemType", typeof(void), new System.Type[] {
                                typeof(System.Type)});
                }
            }
            
            /// <summary>
            /// 填充对 ExecuteInMemory&lt;TInput&gt;(System.Func`2) 的访问
            /// </summary>
            [ShimMethod("ExecuteInMemory", 20)]
            public static void ExecuteInMemoryOf1StreamedSequence<TInput>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeResultOperator, Remotion.Linq.Clauses.StreamedData.StreamedSequence, Remotion.Linq.Clauses.StreamedData.StreamedSequence> shim) {
                // The shim is passed as is because it already has the instance parameter. As in
                // the per-instance version, typeof(TInput) chooses which generic instantiation of
                // ExecuteInMemory is detoured.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)(shim), typeof(OfTypeResultOperator), null, "ExecuteInMemory", new System.Type[] {
                            typeof(TInput)}, typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence), new System.Type[] {
                                typeof(Remotion.Linq.Clauses.StreamedData.StreamedSequence)});
            }
        }
    }
}
