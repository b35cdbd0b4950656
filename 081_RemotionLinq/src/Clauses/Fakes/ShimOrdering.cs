/*
 * Lets tests running under Microsoft Fakes replace Ordering members with delegates, either for all
 * instances through AllInstances or for the single Ordering wrapped by a shim instance. Every
 * setter registers its delegate with ShimRuntime under the member's name, return type and
 * parameter types. The static setters pass a null instance and give the delegate the Ordering as
 * its first argument, while the instance setters uncurry the delegate and pass Instance. Every
 * member shimmed here is found through the public lookup, including both accessors of Expression
 * and OrderingDirection. Behavior decides what members without a delegate do for the whole type,
 * and assignments only take effect inside an active ShimsContext.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>Shim type for <see cref="Ordering" /></summary>
    [DebuggerDisplay("Ordering 的填充码")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(Ordering))]
    public class ShimOrdering : ShimBase<Ordering>
    {
        /// <summary>Initializes a new instance of <see cref="ShimOrdering" />.</summary>
        public ShimOrdering() { }

        /// <summary>Initializes a new instance of <see cref="ShimOrdering" />.</summary>
        public ShimOrdering(Ordering instance) : base(instance) { }

        /// <summary>Sets the shim instance to current behavior</summary>
        public static void BehaveAsCurrent() { Behavior = ShimBehaviors.CurrentProxy; }

        /// <summary>Sets the shim instance to NotImplemented behavior</summary>
        public static void BehaveAsNotImplemented() { Behavior = ShimBehaviors.NotImplemented; }

        /// <summary>Sets the shim instance to target behavior</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(Ordering), value); } }

        /// <summary>Sets the shim behaviors on all instances.</summary>
        public static class AllInstances
        {
            /// <summary>Stub of <see cref="Ordering.Accept(IQueryModelVisitor,QueryModel,OrderByClause,Int32)" />.</summary>
            public static FakesDelegates.Action<Ordering, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, OrderByClause, Int32> AcceptIQueryModelVisitorQueryModelOrderByClauseInt32
            {
                // The attribute links this setter to the Accept method whose calls it redirects.
                [ShimMethod("Accept", 20)]
                set
                {
                    // Ordering's Accept also takes the enclosing OrderByClause, so the Type array
                    // lists four parameters in order, and the all-instances delegate gets the
                    // Ordering first, followed by those four.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "Accept", typeof(void), new[]
                    {
                        typeof(IQueryModelVisitor), typeof(QueryModel), typeof(OrderByClause), typeof(Int32)
                    });
                }
            }

            /// <summary>Stub of <see cref="Ordering.Clone(CloneContext)" />.</summary>
            public static FakesDelegates.Func<Ordering, CloneContext, Ordering> CloneCloneContext
            {
                // This setter redirects Clone for every Ordering.
                [ShimMethod("Clone", 20)]
                set
                {
                    // Matched by the CloneContext parameter and the Ordering return type, the
                    // delegate replaces Clone on every Ordering.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "Clone", typeof(Ordering), new[]
                    {
                        typeof(CloneContext)
                    });
                }
            }

            /// <summary>Stub of <see cref="Ordering.Expression.get" />.</summary>
            public static FakesDelegates.Func<Ordering, System.Linq.Expressions.Expression> ExpressionGet
            {
                // This setter redirects the Expression getter for every Ordering.
                [ShimMethod("get_Expression", 20)]
                set
                {
                    // An empty Type array selects the parameterless getter, so every Ordering
                    // reports whatever expression the delegate returns.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "get_Expression", typeof(System.Linq.Expressions.Expression), new Type[0]);
                }
            }

            /// <summary>Stub of <see cref="Ordering.Expression.set" />.</summary>
            public static FakesDelegates.Action<Ordering, System.Linq.Expressions.Expression> ExpressionSetExpression
            {
                // This setter redirects the Expression setter for every Ordering.
                [ShimMethod("set_Expression", 20)]
                set
                {
                    // Unlike OrderByClause's Orderings setter, this setter is found through the
                    // public lookup, with a void return and one Expression parameter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "set_Expression", typeof(void), new[]
                    {
                        typeof(Expression)
                    });
                }
            }

            /// <summary>Stub of <see cref="Ordering.OrderingDirection.get" />.</summary>
            public static FakesDelegates.Func<Ordering, Remotion.Linq.Clauses.OrderingDirection> OrderingDirectionGet
            {
                // This setter redirects the OrderingDirection getter for every Ordering.
                [ShimMethod("get_OrderingDirection", 20)]
                set
                {
                    // Every Ordering reports the direction the delegate returns, so a test can
                    // force ascending or descending without building real orderings.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "get_OrderingDirection", typeof(OrderingDirection), new Type[0]);
                }
            }

            /// <summary>Stub of <see cref="Ordering.OrderingDirection.set" />.</summary>
            public static FakesDelegates.Action<Ordering, Remotion.Linq.Clauses.OrderingDirection> OrderingDirectionSetOrderingDirection
            {
                // This setter redirects the OrderingDirection setter for every Ordering.
                [ShimMethod("set_OrderingDirection", 20)]
                set
                {
                    // Assignments to OrderingDirection on any Ordering go to the delegate, which
                    // receives the Ordering and the new value.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "set_OrderingDirection", typeof(void), new[]
                    {
                        typeof(OrderingDirection)
                    });
                }
            }

            /// <summary>Stub of <see cref="Ordering.ToString()" />.</summary>
            public static FakesDelegates.Func<Ordering, String> ToString01
            {
                // This setter redirects ToString for every Ordering.
                [ShimMethod("ToString", 20)]
                set
                {
                    // Matched by its string return type and empty parameter list, this replaces
                    // ToString on every Ordering.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "ToString", typeof(string), new Type[0]);
                }
            }

            /// <summary>Stub of <see cref="Ordering.TransformExpressions(Func&lt;Expression,Expression&gt;)" />.</summary>
            public static FakesDelegates.Action<Ordering, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                // This setter redirects TransformExpressions for every Ordering.
                [ShimMethod("TransformExpressions", 20)]
                set
                {
                    // The single Func<Expression, Expression> parameter selects
                    // TransformExpressions, and the delegate receives the Ordering and the
                    // transformation.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), null, "TransformExpressions", typeof(void), new[]
                    {
                        typeof(Func<Expression, Expression>)
                    });
                }
            }
        }

        /// <summary>Stub of <see cref="Ordering.Accept(IQueryModelVisitor,QueryModel,OrderByClause,Int32)" />.</summary>
        public FakesDelegates.Action<Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, OrderByClause, Int32> AcceptIQueryModelVisitorQueryModelOrderByClauseInt32
        {
            // This setter redirects Accept for the wrapped Ordering only.
            [ShimMethod("Accept", 20)]
            set
            {
                // Uncurrify prepends the Ordering to the four-argument delegate, and Instance
                // confines the detour to the wrapped object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, IQueryModelVisitor, QueryModel, OrderByClause, Int32>(), typeof(Ordering), Instance, "Accept", typeof(void), new[]
                {
                    typeof(IQueryModelVisitor), typeof(QueryModel), typeof(OrderByClause), typeof(Int32)
                });
            }
        }

        /// <summary>Stub of <see cref="Ordering.Clone(CloneContext)" />.</summary>
        public FakesDelegates.Func<CloneContext, Ordering> CloneCloneContext
        {
            // This setter redirects Clone for the wrapped Ordering only.
            [ShimMethod("Clone", 20)]
            set
            {
                // Other Ordering objects keep their normal Clone; only calls on Instance reach
                // this delegate.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, CloneContext, Ordering>(), typeof(Ordering), Instance, "Clone", typeof(Ordering), new[]
                {
                    typeof(CloneContext)
                });
            }
        }

        /// <summary>Stub of <see cref="Ordering.Ordering(Expression,OrderingDirection)" />.</summary>
        public static FakesDelegates.Action<Ordering, System.Linq.Expressions.Expression, Remotion.Linq.Clauses.OrderingDirection> ConstructorExpressionOrderingDirection
        {
            // This setter redirects the Expression and OrderingDirection constructor.
            [ShimMethod(".ctor", 20)]
            set
            {
                // A constructor has no existing object to target, so the instance is null, and the
                // static delegate receives the object being built plus the Expression and
                // OrderingDirection arguments.
                ShimRuntime.SetShimPublicInstance(value, typeof(Ordering), (object)null, ".ctor", typeof(void), new[]
                {
                    typeof(Expression), typeof(OrderingDirection)
                });
            }
        }

        /// <summary>Stub of <see cref="Ordering.Expression.get" />.</summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression> ExpressionGet
        {
            // This setter redirects the Expression getter for the wrapped Ordering only.
            [ShimMethod("get_Expression", 20)]
            set
            {
                // Only the wrapped Ordering's Expression getter is redirected; the delegate takes
                // no arguments because Uncurrify supplies the instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, Expression>(), typeof(Ordering), Instance, "get_Expression", typeof(System.Linq.Expressions.Expression), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="Ordering.Expression.set" />.</summary>
        public FakesDelegates.Action<System.Linq.Expressions.Expression> ExpressionSetExpression
        {
            // This setter redirects the Expression setter for the wrapped Ordering only.
            [ShimMethod("set_Expression", 20)]
            set
            {
                // Assignments to Expression on the wrapped Ordering call the delegate with the new
                // value instead of storing it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, Expression>(), typeof(Ordering), Instance, "set_Expression", typeof(void), new[]
                {
                    typeof(Expression)
                });
            }
        }

        /// <summary>Stub of <see cref="Ordering.OrderingDirection.get" />.</summary>
        public FakesDelegates.Func<Remotion.Linq.Clauses.OrderingDirection> OrderingDirectionGet
        {
            // This setter redirects the OrderingDirection getter for the wrapped Ordering only.
            [ShimMethod("get_OrderingDirection", 20)]
            set
            {
                // Makes the wrapped Ordering report the delegate's direction, while other
                // orderings keep theirs.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, OrderingDirection>(), typeof(Ordering), Instance, "get_OrderingDirection", typeof(OrderingDirection), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="Ordering.OrderingDirection.set" />.</summary>
        public FakesDelegates.Action<Remotion.Linq.Clauses.OrderingDirection> OrderingDirectionSetOrderingDirection
        {
            // This setter redirects the OrderingDirection setter for the wrapped Ordering only.
            [ShimMethod("set_OrderingDirection", 20)]
            set
            {
                // Assignments to OrderingDirection on the wrapped Ordering are passed to the
                // delegate with the new direction.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, OrderingDirection>(), typeof(Ordering), Instance, "set_OrderingDirection", typeof(void), new[]
                {
                    typeof(OrderingDirection)
                });
            }
        }

        /// <summary>Stub of <see cref="Ordering.ToString()" />.</summary>
        public FakesDelegates.Func<String> ToString
        {
            // This setter redirects ToString for the wrapped Ordering only.
            [ShimMethod("ToString", 20)]
            set
            {
                // Sets what ToString returns for the wrapped Ordering alone.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, String>(), typeof(Ordering), Instance, "ToString", typeof(string), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="Ordering.TransformExpressions(Func&lt;Expression,Expression&gt;)" />.</summary>
        public FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            // This setter redirects TransformExpressions for the wrapped Ordering only.
            [ShimMethod("TransformExpressions", 20)]
            set
            {
                // Redirects TransformExpressions for the wrapped Ordering; the delegate receives
                // the transformation function, and the instance is supplied by Uncurrify.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Ordering, Func<Expression, Expression>>(), typeof(Ordering), Instance, "TransformExpressions", typeof(void), new[]
                {
                    typeof(Func<Expression, Expression>)
                });
            }
        }
    }
}
