using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Remotion.Linq.Parsing.ExpressionVisitors;
using Remotion.Linq.Parsing.ExpressionVisitors.Fakes;



namespace Remotion.Linq.Parsing.ExpressionVisitors.Fakes
{
    /// <summary>Shim type for <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ReplacingExpressionVisitor 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor))]
    public class ShimReplacingExpressionVisitor : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimReplacingExpressionVisitor" /> class.</summary>
        public ShimReplacingExpressionVisitor()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimReplacingExpressionVisitor" /> class.</summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimReplacingExpressionVisitor(Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.ReplacingExpressionVisitor(Expression, Expression)" /> constructor is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> ConstructorExpressionExpression
        {
            // 36 is the BindingFlags value Instance | NonPublic (4 + 32). This constructor is not
            // public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The instance is null because nothing exists before construction. The delegate
                // gets the new visitor followed by the two Expression arguments, in the
                // constructor's declared order.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression),
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.Replace(Expression, Expression, Expression)" /> method is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> ReplaceExpressionExpressionExpression
        {
            // 24 is the BindingFlags value Static | Public (8 + 16).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Replace", 24)]
            set
            {
                // All three parameters are Expression, so the type list cannot tell them apart.
                // The delegate receives them in the order Replace declares them, and its return
                // value becomes the result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), "Replace", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.Visit(Expression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
        {
            // Flag value 20: Visit is bound as a public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
            set
            {
                // The detour is limited to the wrapped visitor via base.Instance. Uncurrify adds
                // the receiver parameter the runtime expects.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), base.Instance, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.VisitSubQuery(SubQueryExpression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
        {
            // Flag value 36: VisitSubQuery is not public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
            set
            {
                // The non-public setter must match the flag above. Only base.Instance is affected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), base.Instance, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
            }
        }
        
        /// <summary>Sets the current behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor" />.</summary>
        public static void BehaveAsCurrent()
        {
            // This is static and attaches to the type, so every ReplacingExpressionVisitor is
            // affected.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the default behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then follow the NotImplemented behavior for the whole type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), value);
            }
        }

        /// <summary>Define behavior on all instances participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.Visit(Expression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
                set
                {
                    // A null instance applies the detour to all visitors of this type. The
                    // delegate already takes the visitor first, so there is no Uncurrify.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), null, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>Sets the delegate that will be called when the <see cref="ReplacingExpressionVisitor.VisitSubQuery(SubQueryExpression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor, Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
                set
                {
                    // This has the same non-public binding as the per-instance VisitSubQuery, but
                    // for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.ReplacingExpressionVisitor), null, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
                }
            }
        }
    }
}
