/*
 * Lets tests replace the behavior of ReverseResolvingExpressionVisitor through the Fakes shim
 * runtime. Each setter passes ShimRuntime a delegate, the target type, a member name, a return
 * type and an exact parameter type list, and these select the single member to detour. The
 * constructor and the static ReverseResolve and ReverseResolveLambda methods are detoured for the
 * whole type. VisitQuerySourceReference is detoured either for the wrapped Instance or, through
 * AllInstances, for every visitor. Behavior, BehaveAsCurrent and BehaveAsNotImplemented attach a
 * type-wide fallback for members with no delegate.
 */
using System;
using Remotion.Linq.Clauses.Expressions;
using System.Linq.Expressions;
namespace Remotion.Linq.Clauses.ExpressionVisitors.Fakes
{
    using global::System;
    
    
    /// <summary>ReverseResolvingExpressionVisitor 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ReverseResolvingExpressionVisitor 的填充码")]
    public class ShimReverseResolvingExpressionVisitor : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ReverseResolvingExpressionVisitor> {
        
        /// <summary>将该填充码初始化为调用从当前的类继承的实现。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ShimReverseResolvingExpressionVisitor() {
        }
        
        /// <summary>将该填充码初始化为使用指定的实例。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ShimReverseResolvingExpressionVisitor(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor instance) : 
                base(instance) {
        }
        
        /// <summary>将该填充码设置为调用从当前的类继承的实现。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void BehaveAsCurrent() {
            // This is type-wide: on every instance, members with no delegate run the visitor's
            // real implementation.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将该填充码设置为不执行任何操作；如果它具有返回值，则返回属于返回类型的默认值。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void BehaveAsNotImplemented() {
            // This goes through the Behavior setter, so the NotImplemented behavior reaches all
            // visitors, not only Instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets an instance behavior for the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property is write-only; a behavior already attached cannot be read back through
            // it.
            set {
                // AttachToType ties the behavior to the ReverseResolvingExpressionVisitor type,
                // independent of any wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ReverseResolvingExpressionVisitor), value);
            }
        }
        
        /// <summary>Sets the ctor fake.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ReverseResolvingExpressionVisitor, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.ParameterExpression> ConstructorExpressionParameterExpression {
            // The delegate gets the new visitor first, then the Expression and ParameterExpression
            // arguments given to the constructor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set {
                // A null instance plus the (Expression, ParameterExpression) type array restrict
                // the detour to that constructor overload, for every object built through it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::System.Linq.Expressions.ParameterExpression)});
            }
        }
        
        /// <summary>Sets the ReverseResolve fake.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.LambdaExpression> ReverseResolveExpressionExpression {
            // ReverseResolve takes two Expressions and yields a LambdaExpression, and the delegate
            // keeps that argument order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReverseResolve", 24)]
            set {
                // As a static method, ReverseResolve is registered with SetShimPublicStatic and no
                // instance; its LambdaExpression return type is part of the match.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor), "ReverseResolve", typeof(global::System.Linq.Expressions.LambdaExpression), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the ReverseResolveLambda fake.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.LambdaExpression, int, global::System.Linq.Expressions.LambdaExpression> ReverseResolveLambdaExpressionLambdaExpressionInt32 {
            // The int parameter belongs to the matched signature, so only the (Expression,
            // LambdaExpression, int) overload of ReverseResolveLambda is detoured by this setter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReverseResolveLambda", 24)]
            set {
                // The three parameter types must stay in this order to match the method being
                // detoured.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor), "ReverseResolveLambda", typeof(global::System.Linq.Expressions.LambdaExpression), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::System.Linq.Expressions.LambdaExpression),
                            typeof(int)});
            }
        }
        
        /// <summary>Sets the VisitQuerySourceReference fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, global::System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression {
            // The delegate receives only the QuerySourceReferenceExpression, because this setter
            // is bound to one visitor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitQuerySourceReference", 36)]
            set {
                // Uncurrify adapts the delegate to take the visitor as a leading parameter, and
                // passing this.Instance means only the wrapped visitor uses it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor, Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, Expression>(value))), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor), this.Instance, "VisitQuerySourceReference", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
            }
        }
        
        /// <summary>AllInstances 成员的类型</summary>
        public static class AllInstances {
            
            /// <summary>Sets the VisitQuerySourceReference fake.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor, global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, global::System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression {
                // This delegate takes the visitor explicitly as its first argument, so it can
                // serve every instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitQuerySourceReference", 36)]
                set {
                    // A null instance applies the detour to all ReverseResolvingExpressionVisitor
                    // objects; the delegate is passed as is because it already has the visitor
                    // parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReverseResolvingExpressionVisitor), null, "VisitQuerySourceReference", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
                }
            }
        }
    }
}
