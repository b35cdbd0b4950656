using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;
using Remotion.Linq.Clauses.Expressions;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace Remotion.Linq.Clauses.ExpressionVisitors.Fakes
{
    /// <summary>
    /// Shim definition for Remotion.Linq.Clauses.ExpressionVisitors.CloningExpressionVisitor
    /// </summary>
    [ShimClass(typeof(CloningExpressionVisitor))]
    [DebuggerDisplay("CloningExpressionVisitor 的填充码")]
    [DebuggerNonUserCode]
    public class ShimCloningExpressionVisitor : ShimBase<CloningExpressionVisitor>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref = "ShimCloningExpressionVisitor"/> class
        /// </summary>
        public ShimCloningExpressionVisitor()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref = "ShimCloningExpressionVisitor" /> class
        /// </summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimCloningExpressionVisitor(CloningExpressionVisitor instance) : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <remarks>
        /// Set the behavior to <see cref = "M:BehaveAsCurrent" /> to behave exactly like the instance.
        /// Set the behavior to <see cref = "M:BehaveAsNotImplemented" /> to behave like when the method is shimmed but has no behavior attached.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members then run the real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <remarks>
        /// Set the behavior to <see cref = "M:BehaveAsCurrent" /> to behave exactly like the instance.
        /// Set the behavior to <see cref = "M:BehaveAsNotImplemented" /> to behave like when the method is shimmed but has no behavior attached.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members then throw ShimNotImplementedException when called inside a
            // ShimsContext.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the shim behavior
        /// </summary>
        /// <value>The behavior to add.</value>
        /// <remarks>
        /// Set this property to a <see cref = "T:IShimBehavior" /> instance to define the behavior of the shim.
        /// </remarks>
        public static IShimBehavior Behavior
        {
            // This sets the fallback for every CloningExpressionVisitor member, on all instances,
            // that has no delegate of its own.
            set { ShimBehaviors.AttachToType(typeof(CloningExpressionVisitor), value); }
        }

        /// <summary>
        /// Sets the shim of CloningExpressionVisitor.AdjustExpressionAfterCloning(Expression expression, QuerySourceMapping querySourceMapping)
        /// </summary>
        public static FakesDelegates.Func<System.Linq.Expressions.Expression, Remotion.Linq.Clauses.QuerySourceMapping, System.Linq.Expressions.Expression> AdjustExpressionAfterCloningExpressionQuerySourceMapping
        {
            [ShimMethod("AdjustExpressionAfterCloning", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                // AdjustExpressionAfterCloning is public and static, so no instance is passed and
                // one delegate serves every caller. The Type array must keep Expression before
                // QuerySourceMapping to match the real signature.
                ShimRuntime.SetShimPublicStatic((Delegate) value, typeof (CloningExpressionVisitor), "AdjustExpressionAfterCloning", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(System.Linq.Expressions.Expression), typeof(Remotion.Linq.Clauses.QuerySourceMapping)}); 
            }
        }

        /// <summary>
        /// Sets the shim of CloningExpressionVisitor.CloningExpressionVisitor(QuerySourceMapping querySourceMapping)
        /// </summary>
        public static FakesDelegates.Action<Remotion.Linq.Clauses.ExpressionVisitors.CloningExpressionVisitor, Remotion.Linq.Clauses.QuerySourceMapping> ConstructorQuerySourceMapping
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The constructor shim has no target object, so null is passed. The delegate
                // receives the new CloningExpressionVisitor and the QuerySourceMapping, and runs
                // in place of the real constructor body for every construction.
                ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (CloningExpressionVisitor), null, ".ctor", typeof(void), new Type[]{typeof(Remotion.Linq.Clauses.QuerySourceMapping)}); 
            }
        }

        /// <summary>
        /// Sets the shim of CloningExpressionVisitor.VisitQuerySourceReference(QuerySourceReferenceExpression expression)
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
        {
            [ShimMethod("VisitQuerySourceReference", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the CloningExpressionVisitor as the first parameter, and
                // this.Instance limits the detour to that one object. Other instances run the real
                // VisitQuerySourceReference.
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.CloningExpressionVisitor, Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, System.Linq.Expressions.Expression>(value), typeof (CloningExpressionVisitor), (Object) this.Instance, "VisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)}); 
            }
        }

        /// <summary>
        /// Sets the shim of CloningExpressionVisitor.VisitSubQuery(SubQueryExpression expression)
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
        {
            [ShimMethod("VisitSubQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance((Delegate) FakesExtensions.Uncurrify<Remotion.Linq.Clauses.ExpressionVisitors.CloningExpressionVisitor, Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression>(value), typeof (CloningExpressionVisitor), (Object) this.Instance, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)}); 
            }
        }

        /// <summary>
        /// All instances wrapper class
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim of CloningExpressionVisitor.VisitQuerySourceReference(QuerySourceReferenceExpression expression) for all instances
            /// </summary>
            public static FakesDelegates.Func<CloningExpressionVisitor, Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression
            {
                [ShimMethod("VisitQuerySourceReference", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null target applies this to every CloningExpressionVisitor. The delegate
                    // already takes the visitor as its first argument, so no Uncurrify is needed.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (CloningExpressionVisitor), null, "VisitQuerySourceReference", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression)}); 
                }
            }

            /// <summary>
            /// Sets the shim of CloningExpressionVisitor.VisitSubQuery(SubQueryExpression expression) for all instances
            /// </summary>
            public static FakesDelegates.Func<CloningExpressionVisitor, Remotion.Linq.Clauses.Expressions.SubQueryExpression, System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression
            {
                [ShimMethod("VisitSubQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // As with VisitQuerySourceReference, a null target and a delegate taking the
                    // visitor first make this apply to every instance.
                    ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof (CloningExpressionVisitor), null, "VisitSubQuery", typeof(System.Linq.Expressions.Expression), new Type[]{typeof(Remotion.Linq.Clauses.Expressions.SubQueryExpression)}); 
                }
            }
        }
    }
}
