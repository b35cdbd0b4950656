/*
 * Lets tests replace the behavior of ReferenceReplacingExpressionVisitor through the Fakes shim
 * runtime. Each setter hands ShimRuntime a delegate together with the target type, a member name,
 * a return type and an exact list of parameter types, and together these pick out the one member
 * to detour. The per-instance setters pass this.Instance, so their detours apply only to the
 * wrapped visitor. The static setters and the AllInstances class pass null, so their detours apply
 * to every visitor. Behavior, BehaveAsCurrent and BehaveAsNotImplemented set a type-wide fallback
 * for members that have no delegate attached.
 */
using System;
using Remotion.Linq.Clauses.Expressions;
using System.Linq.Expressions;
namespace Remotion.Linq.Clauses.ExpressionVisitors.Fakes
{
    using global::System;
    
    
    /// <summary>ReferenceReplacingExpressionVisitor 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ReferenceReplacingExpressionVisitor 的填充码")]
    public class ShimReferenceReplacingExpressionVisitor : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ReferenceReplacingExpressionVisitor> {
        
        /// <summary>将该填充码初始化为调用从当前的类继承的实现。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ShimReferenceReplacingExpressionVisitor() {
        }
        
        /// <summary>将该填充码初始化为使用指定的实例。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ShimReferenceReplacingExpressionVisitor(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor instance) : 
                base(instance) {
        }
        
        /// <summary>将该填充码设置为调用从当前的类继承的实现。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void BehaveAsCurrent() {
            // CurrentProxy makes members without an attached delegate run the visitor's own
            // implementation, so a test can detour one method and keep the rest real.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将该填充码设置为不执行任何操作；如果它具有返回值，则返回属于返回类型的默认值。</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void BehaveAsNotImplemented() {
            // This goes through the Behavior setter, so NotImplemented is attached to the whole
            // type and affects every visitor, not just the one this shim wraps.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets an instance behavior for the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property is write-only, so the behavior currently in force cannot be read back
            // through it.
            set {
                // AttachToType binds the behavior to the ReferenceReplacingExpressionVisitor type
                // itself rather than to Instance, so it covers all of its instances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ReferenceReplacingExpressionVisitor), value);
            }
        }
        
        /// <summary>Sets the ctor fake.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ReferenceReplacingExpressionVisitor, global::Remotion.Linq.Clauses.QuerySourceMapping, bool> ConstructorQuerySourceMappingBoolean {
            // The delegate receives the visitor under construction as its first argument, followed
            // by the QuerySourceMapping and bool that were passed to the constructor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set {
                // A null instance and a void return type make this detour cover every construction
                // through the (QuerySourceMapping, bool) overload. A constructor with any other
                // parameter list does not match this type array.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.QuerySourceMapping),
                            typeof(bool)});
            }
        }
        
        /// <summary>Sets the ReplaceClauseReferences fake.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::Remotion.Linq.Clauses.QuerySourceMapping, bool, global::System.Linq.Expressions.Expression> ReplaceClauseReferencesExpressionQuerySourceMappingBoolean {
            // The delegate has the same shape as the static method: an expression, a mapping and a
            // bool go in, and the replacement Expression comes out.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReplaceClauseReferences", 24)]
            set {
                // Static methods have no receiver, so SetShimPublicStatic takes no instance. The
                // return type and the three parameter types, in this order, identify the
                // ReplaceClauseReferences overload being detoured.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), "ReplaceClauseReferences", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Clauses.QuerySourceMapping),
                            typeof(bool)});
            }
        }
        
        /// <summary>Sets the VisitQuerySourceReference fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, global::System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression {
            // The delegate takes only the QuerySourceReferenceExpression; no visitor is passed to
            // it because this setter is tied to one instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitQuerySourceReference", 36)]
            set {
                // Uncurrify turns the one-argument delegate into one that also takes the visitor
                // as its first parameter, which matches the shape of the instance method. Passing
                // this.Instance limits the detour to the wrapped visitor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, Expression>(value))), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), this.Instance, "VisitQuerySourceReference", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
            }
        }
        
        /// <summary>Sets the VisitSubQuery fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression {
            // This follows the same pattern as VisitQuerySourceReference, but it matches the
            // overload that takes a SubQueryExpression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
            set {
                // Because this.Instance is passed, visitors other than the wrapped one are not
                // affected by this detour; AllInstances.VisitSubQuerySubQueryExpression is the
                // setter that covers every visitor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, Remotion.Linq.Clauses.Expressions.SubQueryExpression, Expression>(value))), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), this.Instance, "VisitSubQuery", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(global::Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
            }
        }
        
        /// <summary>Sets the &lt;VisitSubQuery&gt;b__0 fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> _VisitSubQueryb__0Expression {
            // The member name <VisitSubQuery>b__0 is matched literally as it stands, with a single
            // Expression parameter and an Expression result.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<VisitSubQuery>b__0", 36)]
            set {
                // Like the other per-instance setters, this wraps the delegate with Uncurrify and
                // scopes the detour to this.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, Expression, Expression>(value))), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), this.Instance, "<VisitSubQuery>b__0", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(global::System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>AllInstances 成员的类型</summary>
        public static class AllInstances {
            
            /// <summary>Sets the VisitQuerySourceReference fake.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, global::System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression {
                // Unlike the per-instance property of the same name, this delegate receives the
                // visitor as its first argument, so one delegate can tell the instances apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitQuerySourceReference", 36)]
                set {
                    // Passing null instead of an instance makes the detour apply to every
                    // ReferenceReplacingExpressionVisitor. No Uncurrify is needed because the
                    // delegate already includes the visitor parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), null, "VisitQuerySourceReference", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)});
                }
            }
            
            /// <summary>Sets the VisitSubQuery fake.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression {
                // The delegate is called with the visitor first and then the SubQueryExpression
                // being visited.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
                set {
                    // This registration also uses a null instance, so every visitor's
                    // VisitSubQuery(SubQueryExpression) is routed to this delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), null, "VisitSubQuery", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(global::Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
                }
            }
            
            /// <summary>Sets the &lt;VisitSubQuery&gt;b__0 fake.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor, global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> _VisitSubQueryb__0Expression {
                // The delegate gets the visitor and the Expression argument, and its result
                // becomes the member's return value.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<VisitSubQuery>b__0", 36)]
                set {
                    // This registers <VisitSubQuery>b__0 for all instances, using the same literal
                    // name and Expression signature as the per-instance setter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Remotion.Linq.Clauses.ExpressionVisitors.ReferenceReplacingExpressionVisitor), null, "<VisitSubQuery>b__0", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(global::System.Linq.Expressions.Expression)});
                }
            }
        }
    }
}
