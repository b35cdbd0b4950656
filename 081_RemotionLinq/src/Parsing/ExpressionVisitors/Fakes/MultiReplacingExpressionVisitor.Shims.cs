using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Remotion.Linq.Parsing.ExpressionVisitors;
using Remotion.Linq.Parsing.ExpressionVisitors.Fakes;



namespace Remotion.Linq.Parsing.ExpressionVisitors.Fakes
{
    /// <summary>Shim type for <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MultiReplacingExpressionVisitor 的填充码")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor))]
    public class ShimMultiReplacingExpressionVisitor : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimMultiReplacingExpressionVisitor" /> class.</summary>
        public ShimMultiReplacingExpressionVisitor()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimMultiReplacingExpressionVisitor" /> class.</summary>
        /// <param name="instance">The instance being shimmed.</param>
        public ShimMultiReplacingExpressionVisitor(Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.MultiReplacingExpressionVisitor(IDictionary{Expression, Expression})" /> constructor is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor, System.Collections.Generic.IDictionary<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> ConstructorIDictionaryOfExpressionExpression
        {
            // 36 is the BindingFlags value Instance | NonPublic (4 + 32). This constructor is not
            // public, which matches the SetShimNonPublicInstance call below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The instance is null because no object exists yet. The delegate receives the
                // visitor under construction, then the dictionary. The parameter type must be
                // exactly IDictionary<Expression, Expression>, not a concrete dictionary type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(System.Collections.Generic.IDictionary<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.Replace(IDictionary{Expression, Expression}, Expression)" /> method is called.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IDictionary<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> ReplaceIDictionaryOfExpressionExpressionExpression
        {
            // 24 is the BindingFlags value Static | Public (8 + 16), matching SetShimPublicStatic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Replace", 24)]
            set
            {
                // For a static method no instance is passed. The delegate's parameters map one for
                // one to Replace's, dictionary then expression, and its return value replaces the
                // method's result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), "Replace", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Collections.Generic.IDictionary<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>),
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.Visit(Expression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
        {
            // Flag value 20: Visit is bound as a public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
            set
            {
                // The detour applies only to the visitor wrapped by base.Instance. Uncurrify
                // adapts the receiver-less delegate into the form the runtime registers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), base.Instance, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(System.Linq.Expressions.Expression)});
            }
        }
        
        /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.VisitSubQuery(SubQueryExpression)" /> method is called.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
        {
            // Flag value 36: VisitSubQuery is not public, so it needs the non-public binding.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
            set
            {
                // The non-public setter must match the flag above. This detour is also limited to
                // base.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), base.Instance, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
            }
        }
        
        /// <summary>Sets the current behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor" />.</summary>
        public static void BehaveAsCurrent()
        {
            // This is static and attaches to the type, so it affects every
            // MultiReplacingExpressionVisitor, not just the wrapped one.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the default behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then follow the NotImplemented behavior for this whole
            // type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for instances of a specified type participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), value);
            }
        }

        /// <summary>Define behavior on all instances participating in shim contracts defined by <see cref="T:Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.Visit(Expression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor, System.Linq.Expressions.Expression, System.Linq.Expressions.Expression> VisitExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Visit", 20)]
                set
                {
                    // A null instance applies the detour to every visitor of this type. The
                    // delegate already receives the visitor first, so no Uncurrify is needed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), null, "Visit", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(System.Linq.Expressions.Expression)});
                }
            }
            
            /// <summary>Sets the delegate that will be called when the <see cref="MultiReplacingExpressionVisitor.VisitSubQuery(SubQueryExpression)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor, Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("VisitSubQuery", 36)]
                set
                {
                    // This has the same non-public binding as the per-instance VisitSubQuery, but
                    // covers all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.MultiReplacingExpressionVisitor), null, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)});
                }
            }
        }
    }
}
