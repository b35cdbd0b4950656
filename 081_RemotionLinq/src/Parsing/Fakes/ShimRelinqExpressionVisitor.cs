using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses.Expressions;

namespace Remotion.Linq.Parsing.Fakes
{
    /// <summary>
    /// Shim type of Remotion.Linq.Parsing.RelinqExpressionVisitor
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("RelinqExpressionVisitor 的填充码")]
    [ShimClass(typeof(RelinqExpressionVisitor))]
    public class ShimRelinqExpressionVisitor : ShimBase<RelinqExpressionVisitor>
    {
        /// <summary>
        /// Sets the shim of RelinqExpressionVisitor.AdjustArgumentsForNewExpression(System.Collections.Generic.IList&lt;System.Linq.Expressions.Expression&gt; arguments, System.Collections.Generic.IList&lt;System.Reflection.MemberInfo&gt; members)
        /// </summary>
        public static FakesDelegates.Func<IList<Expression>, IList<MemberInfo>, IEnumerable<Expression>> AdjustArgumentsForNewExpressionIListOfExpressionIListOfMemberInfo
        {
            [ShimMethod("AdjustArgumentsForNewExpression", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                // The method is public static, so SetShimPublicStatic takes no instance. Its types
                // are the return type IEnumerable<Expression>, then IList<Expression> and
                // IList<MemberInfo>, in the same order as the delegate's parameters.
                ShimRuntime.SetShimPublicStatic(value, typeof(RelinqExpressionVisitor), "AdjustArgumentsForNewExpression", typeof(IEnumerable<Expression>), typeof(IList<Expression>), typeof(IList<MemberInfo>));
            }
        }

        /// <summary>
        /// Initializes a new instance of the ShimRelinqExpressionVisitor class.
        /// </summary>
        /// <param name="instance">The instance that will be replaced.</param>
        public ShimRelinqExpressionVisitor(RelinqExpressionVisitor instance) : base(instance)
        {
        }
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {

            // RelinqExpressionVisitor members without a delegate, including those reached from
            // derived visitors, run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Assigns the 'NotImplemented' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {

            // Members without a delegate throw NotImplementedException.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, so it covers every RelinqExpressionVisitor
                // and not one instance.
                ShimBehaviors.AttachToType(typeof(RelinqExpressionVisitor), value);
            }
        }
        /// <summary>
        /// Sets the shim of RelinqExpressionVisitor.RelinqExpressionVisitor()
        /// </summary>
        public static FakesDelegates.Action<RelinqExpressionVisitor> Constructor
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The constructor is non-public, so the NonPublic flags and
                // SetShimNonPublicInstance are needed to resolve it. The null instance applies the
                // detour to every construction.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(RelinqExpressionVisitor), null, ".ctor", typeof(void));
            }
        }
        /// <summary>
        /// Sets the shim of RelinqExpressionVisitor.VisitNew(System.Linq.Expressions.NewExpression expression)
        /// </summary>
        public FakesDelegates.Func<NewExpression, Expression> VisitNewNewExpression
        {
            [ShimMethod("VisitNew", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // VisitNew is non-public, so the non-public setter is used. Uncurrify adds the
                // instance parameter, and base.Instance limits the detour to the wrapped visitor.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<RelinqExpressionVisitor, NewExpression, Expression>(), typeof(RelinqExpressionVisitor), base.Instance, "VisitNew", typeof(Expression), typeof(NewExpression));
            }
        }
        /// <summary>
        /// Sets the shim of RelinqExpressionVisitor.VisitQuerySourceReference(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression expression)
        /// </summary>
        public FakesDelegates.Func<QuerySourceReferenceExpression, Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
        {
            [ShimMethod("VisitQuerySourceReference", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The types are the return type Expression, then QuerySourceReferenceExpression.
                // Only the wrapped visitor is affected.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<RelinqExpressionVisitor, QuerySourceReferenceExpression, Expression>(), typeof(RelinqExpressionVisitor), base.Instance, "VisitQuerySourceReference", typeof(Expression), typeof(QuerySourceReferenceExpression));
            }
        }
        /// <summary>
        /// Sets the shim of RelinqExpressionVisitor.VisitSubQuery(Remotion.Linq.Clauses.Expressions.SubQueryExpression expression)
        /// </summary>
        public FakesDelegates.Func<SubQueryExpression, Expression> VisitSubQuerySubQueryExpression
        {
            [ShimMethod("VisitSubQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The return type Expression comes first, then SubQueryExpression. The detour
                // stays on the wrapped visitor.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<RelinqExpressionVisitor, SubQueryExpression, Expression>(), typeof(RelinqExpressionVisitor), base.Instance, "VisitSubQuery", typeof(Expression), typeof(SubQueryExpression));
            }
        }


        /// <summary>
        /// Defines shims for all instances of the shimmed type.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of RelinqExpressionVisitor.VisitNew(System.Linq.Expressions.NewExpression expression)
            /// </summary>
            public static FakesDelegates.Func<RelinqExpressionVisitor, NewExpression, Expression> VisitNewNewExpression
            {
                [ShimMethod("VisitNew", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // The instance is null, so VisitNew on every visitor goes to the delegate,
                    // which gets the visitor as its first argument.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(RelinqExpressionVisitor), null, "VisitNew", typeof(Expression), typeof(NewExpression));
                }
            }
            /// <summary>
            /// Sets the shim of RelinqExpressionVisitor.VisitQuerySourceReference(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression expression)
            /// </summary>
            public static FakesDelegates.Func<RelinqExpressionVisitor, QuerySourceReferenceExpression, Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
            {
                [ShimMethod("VisitQuerySourceReference", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Every visitor's VisitQuerySourceReference is redirected, and the receiving
                    // visitor is passed first.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(RelinqExpressionVisitor), null, "VisitQuerySourceReference", typeof(Expression), typeof(QuerySourceReferenceExpression));
                }
            }
            /// <summary>
            /// Sets the shim of RelinqExpressionVisitor.VisitSubQuery(Remotion.Linq.Clauses.Expressions.SubQueryExpression expression)
            /// </summary>
            public static FakesDelegates.Func<RelinqExpressionVisitor, SubQueryExpression, Expression> VisitSubQuerySubQueryExpression
            {
                [ShimMethod("VisitSubQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // This applies to VisitSubQuery on all visitors, with the receiving visitor as
                    // the delegate's first argument.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(RelinqExpressionVisitor), null, "VisitSubQuery", typeof(Expression), typeof(SubQueryExpression));
                }
            }
        }
    }
}
