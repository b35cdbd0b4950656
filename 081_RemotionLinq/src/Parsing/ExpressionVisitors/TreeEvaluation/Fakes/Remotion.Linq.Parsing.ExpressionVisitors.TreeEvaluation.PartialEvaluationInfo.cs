/*
 * Lets tests replace the behaviour of PartialEvaluationInfo's constructor, Count getter,
 * AddEvaluatableExpression and IsEvaluatableExpression at run time through the Microsoft Fakes
 * shim runtime. Each setter hands a delegate to ShimRuntime.SetShimPublicInstance, keyed by the
 * target type, method name, return type and parameter types. The per-instance setters bind the
 * delegate to the wrapped Instance, while AllInstances and the static members pass null, so their
 * delegates apply to every PartialEvaluationInfo. Behavior decides what happens to members that
 * have no delegate.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// PartialEvaluationInfo 的填充码
    /// </summary>
    [DebuggerDisplay("PartialEvaluationInfo 的填充码")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(PartialEvaluationInfo))]
    public class ShimPartialEvaluationInfo : ShimBase<PartialEvaluationInfo> {
        
        /// <summary>
        /// Without an instance argument, ShimBase supplies the object whose members the
        /// instance-level setters redirect.
        /// </summary>
        public ShimPartialEvaluationInfo() {
        }
        
        /// <summary>
        /// Wraps an existing PartialEvaluationInfo, so the instance-level setters below affect only
        /// that object.
        /// </summary>
        public ShimPartialEvaluationInfo(PartialEvaluationInfo instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// AddEvaluatableExpression(Expression) 的 Shim 代理赋值器
        /// </summary>
        public FakesDelegates.Action<Expression> AddEvaluatableExpressionExpression {
            [ShimMethod("AddEvaluatableExpression", 20)]
            set {
                // Uncurrify turns the delegate, which takes only the Expression, into one that
                // also takes the PartialEvaluationInfo receiver first, matching the signature the
                // runtime registers under Instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<PartialEvaluationInfo, Expression>(), typeof(PartialEvaluationInfo), Instance, "AddEvaluatableExpression", typeof(void), typeof(Expression));
            }
        }
        
        /// <summary>
        /// ..ctor() 的 Shim 代理赋值器
        /// </summary>
        public static FakesDelegates.Action<PartialEvaluationInfo> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                // The instance argument is null because the constructor has no existing object to
                // bind to; the delegate receives the object being built as its only argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluationInfo), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// 设置当前 Shim 代理类型的行为为当前类型
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy uses the ShimBehaviors setting of that name for every member of the
            // type that has no delegate assigned.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 设置当前 Shim 代理类型的行为为未实现
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this call, any member of the type that has no delegate assigned uses the
            // NotImplemented behaviour instead of the real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 设置指定类型的全部 Shim 代理类型的行为
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behaviour is attached to the type, not to Instance, so it covers every
                // PartialEvaluationInfo.
                ShimBehaviors.AttachToType(typeof(PartialEvaluationInfo), value);
            }
        }
        
        /// <summary>
        /// Count {get;} 的 Shim 代理赋值器
        /// </summary>
        public FakesDelegates.Func<int> CountGet {
            [ShimMethod("get_Count", 20)]
            set {
                // The int that the delegate returns becomes the value of Count for this instance
                // only.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<PartialEvaluationInfo, int>(), typeof(PartialEvaluationInfo), Instance, "get_Count", typeof(int));
            }
        }
        
        /// <summary>
        /// IsEvaluatableExpression(Expression) 的 Shim 代理赋值器
        /// </summary>
        public FakesDelegates.Func<Expression, bool> IsEvaluatableExpressionExpression {
            [ShimMethod("IsEvaluatableExpression", 20)]
            set {
                // The bool that the delegate returns replaces the result of
                // IsEvaluatableExpression on this instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<PartialEvaluationInfo, Expression, bool>(), typeof(PartialEvaluationInfo), Instance, "IsEvaluatableExpression", typeof(bool), typeof(Expression));
            }
        }
        
        /// <summary>
        /// PartialEvaluationInfo 的所有实例 类型的 Shim 代理
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// AddEvaluatableExpression(Expression) 的 Shim 代理赋值器
            /// </summary>
            public static FakesDelegates.Action<PartialEvaluationInfo, Expression> AddEvaluatableExpressionExpression {
                [ShimMethod("AddEvaluatableExpression", 20)]
                set {
                    // The null instance makes the delegate apply to every object; the delegate
                    // gets the receiver explicitly, so Uncurrify is not needed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluationInfo), null, "AddEvaluatableExpression", typeof(void), typeof(Expression));
                }
            }
            
            /// <summary>
            /// Count {get;} 的 Shim 代理赋值器
            /// </summary>
            public static FakesDelegates.Func<PartialEvaluationInfo, int> CountGet {
                [ShimMethod("get_Count", 20)]
                set {
                    // The receiver passed as the first argument lets one delegate return a
                    // different Count for each object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluationInfo), null, "get_Count", typeof(int));
                }
            }
            
            /// <summary>
            /// IsEvaluatableExpression(Expression) 的 Shim 代理赋值器
            /// </summary>
            public static FakesDelegates.Func<PartialEvaluationInfo, Expression, bool> IsEvaluatableExpressionExpression {
                [ShimMethod("IsEvaluatableExpression", 20)]
                set {
                    // The delegate receives both the receiver and the queried Expression.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PartialEvaluationInfo), null, "IsEvaluatableExpression", typeof(bool), typeof(Expression));
                }
            }
        }
    }
}
