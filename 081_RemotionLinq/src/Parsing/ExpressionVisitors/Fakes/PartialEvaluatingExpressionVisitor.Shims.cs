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
    /// <summary>Shim type for <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("PartialEvaluatingExpressionVisitor 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor))]
    public class ShimPartialEvaluatingExpressionVisitor : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimPartialEvaluatingExpressionVisitor" /> class.</summary>
        public ShimPartialEvaluatingExpressionVisitor()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimPartialEvaluatingExpressionVisitor" /> class.</summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimPartialEvaluatingExpressionVisitor(Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.PartialEvaluatingExpressionVisitor(PartialEvaluationInfo, IEvaluatableExpressionFilter)" /> constructor is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor, global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.PartialEvaluationInfo, global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter> ConstructorPartialEvaluationInfoIEvaluatableExpressionFilter
        {
            // 36 is the BindingFlags value Instance | NonPublic (4 + 32). This constructor is not
            // public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The instance is null because no object exists yet. The delegate receives the new
                // visitor, then the PartialEvaluationInfo, then the IEvaluatableExpressionFilter.
                // The Type array must keep that declared order.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.PartialEvaluationInfo),
                            typeof(Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.EvaluateIndependentSubtrees(Expression, IEvaluatableExpressionFilter)" /> method is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter, System.Linq.Expressions.Expression> EvaluateIndependentSubtreesExpressionIEvaluatableExpressionFilter
        {
            // 24 is the BindingFlags value Static | Public (8 + 16).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("EvaluateIndependentSubtrees", 24)]
            set
            {
                // For a static method no receiver is passed. The delegate takes the expression and
                // then the filter, and what it returns becomes the result of
                // EvaluateIndependentSubtrees.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), "EvaluateIndependentSubtrees", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression),
                            typeof(Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.EvaluateSubtree(Expression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> EvaluateSubtreeExpression
        {
            // Flag value 36: EvaluateSubtree is a non-public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("EvaluateSubtree", 36)]
            set
            {
                // The detour is limited to the visitor wrapped by base.Instance. Uncurrify adapts
                // the receiver-less delegate before it is registered.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), base.Instance, "EvaluateSubtree", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.Visit(Expression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
        {
            // Flag value 20: Visit is bound as a public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
            set
            {
                // Only the wrapped visitor is affected. Other PartialEvaluatingExpressionVisitor
                // objects run the real Visit.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), base.Instance, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the current behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor" />.</summary>
        public static void BehaveAsCurrent()
        {
            // This attaches to the type, so it changes every PartialEvaluatingExpressionVisitor,
            // not just the wrapped instance.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the default behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the type without a detour then follow the NotImplemented behavior.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is stored per type and is shared by every shim of
                // PartialEvaluatingExpressionVisitor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), value);
            }
        }

        /// <summary>Define behavior on all instances participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.EvaluateSubtree(Expression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> EvaluateSubtreeExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("EvaluateSubtree", 36)]
                set
                {
                    // A null instance covers all visitors of this type. The delegate receives the
                    // visitor as its first argument, so it is passed without Uncurrify.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), null, "EvaluateSubtree", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>Sets the delegate that will be called when the <see cref="PartialEvaluatingExpressionVisitor.Visit(Expression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
                set
                {
                    // This uses the same public instance binding as the per-instance Visit detour,
                    // applied to every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.PartialEvaluatingExpressionVisitor), null, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
        }
    }
}
