/*
 * Lets tests running under Microsoft Fakes replace OrderByClause members with delegates, either
 * for every instance or for one wrapped instance. Each property setter passes its delegate to
 * ShimRuntime with the member's name, return type and parameter types, which together identify the
 * method to detour. The static setters in AllInstances pass a null instance, and their delegates
 * take the receiving clause as the first argument; the instance setters first uncurry the delegate
 * and pass Instance, so only the wrapped object is affected. Behavior, BehaveAsCurrent and
 * BehaveAsNotImplemented set what members without a delegate do for the whole type, and the Bind
 * overloads route one interface's calls on the shimmed object to another implementation.
 * Assignments only take effect inside an active ShimsContext.
 */
using System;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq.Expressions;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>Shim type for <see cref="OrderByClause" /></summary>
    [DebuggerDisplay("OrderByClause 的填充码")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(OrderByClause))]
    public class ShimOrderByClause : ShimBase<OrderByClause>
    {
        /// <summary>Initializes a new instance of <see cref="ShimOrderByClause" />.</summary>
        public ShimOrderByClause() { }

        /// <summary>Initializes a new instance of <see cref="ShimOrderByClause" />.</summary>
        public ShimOrderByClause(OrderByClause instance) : base(instance) { }

        /// <summary>Sets the shim instance to current behavior</summary>
        public static void BehaveAsCurrent() { Behavior = ShimBehaviors.CurrentProxy; }

        /// <summary>Sets the shim instance to NotImplemented behavior</summary>
        public static void BehaveAsNotImplemented() { Behavior = ShimBehaviors.NotImplemented; }

        /// <summary>Sets the shim instance to target behavior</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(OrderByClause), value); } }

        /// <summary>Binds the shim the specified target.</summary>
        public ShimOrderByClause Bind(IBodyClause target)
        {
            // Rejects a null target up front with an ArgumentNullException that names the
            // parameter, before any binding is attempted.
            if (null == target)
                throw new ArgumentNullException("target");
            // The IBodyClause type argument picks which interface's members on the shimmed clause
            // are forwarded to target.
            ShimRuntime.Bind<OrderByClause, ShimOrderByClause, IBodyClause>(this, target);
            // Returns the shim itself so Bind calls and property assignments can be chained on one
            // expression.
            return this;
        }

        /// <summary>Binds the shim the specified target.</summary>
        public ShimOrderByClause Bind(IClause target)
        {
            // Same null guard as the IBodyClause overload, applied before binding the IClause
            // members.
            if (null == target)
                throw new ArgumentNullException("target");
            // Forwards the IClause members of the shimmed clause to target; a clause can be bound
            // once per interface through these two overloads.
            ShimRuntime.Bind<OrderByClause, ShimOrderByClause, IClause>(this, target);
            return this;
        }

        /// <summary>Sets the shim behaviors on all instances.</summary>
        public static class AllInstances
        {
            /// <summary>Stub of <see cref="OrderByClause.Accept(IQueryModelVisitor,QueryModel,Int32)" />.</summary>
            public static FakesDelegates.Action<OrderByClause, Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, Int32> AcceptIQueryModelVisitorQueryModelInt32
            {
                // The attribute links this setter to the Accept method whose calls it redirects.
                [ShimMethod("Accept", 20)]
                set
                {
                    // A null instance detours Accept for every OrderByClause, and the delegate
                    // receives the clause as its first argument; the Type array lists Accept's
                    // parameters in order, so the overload taking a visitor, a query model and an
                    // Int32 is the one matched.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), null, "Accept", typeof(void), new[]
                    {
                        typeof(IQueryModelVisitor), typeof(QueryModel), typeof(Int32)
                    });
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.Clone(CloneContext)" />.</summary>
            public static FakesDelegates.Func<OrderByClause, CloneContext, OrderByClause> CloneCloneContext
            {
                [ShimMethod("Clone", 20)]
                set
                {
                    // The OrderByClause return type is part of the lookup, and it separates this
                    // public Clone from the explicit IBodyClause.Clone below, which takes the same
                    // CloneContext but returns IBodyClause.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), null, "Clone", typeof(OrderByClause), new[]
                    {
                        typeof(CloneContext)
                    });
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.Orderings.get" />.</summary>
            public static FakesDelegates.Func<OrderByClause, System.Collections.ObjectModel.ObservableCollection<Ordering>> OrderingsGet
            {
                [ShimMethod("get_Orderings", 20)]
                set
                {
                    // An empty Type array matches the parameterless property getter, so the
                    // delegate decides which collection every clause reports.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), null, "get_Orderings", typeof(System.Collections.ObjectModel.ObservableCollection<Ordering>), new Type[0]);
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.Orderings.set" />.</summary>
            public static FakesDelegates.Action<OrderByClause, System.Collections.ObjectModel.ObservableCollection<Ordering>> OrderingsSetObservableCollectionOfOrdering
            {
                [ShimMethod("set_Orderings", 36)]
                set
                {
                    // The Orderings setter is looked up among non-public members, which is why
                    // this uses SetShimNonPublicInstance rather than the public variant used for
                    // the getter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OrderByClause), null, "set_Orderings", typeof(void), new[]
                    {
                        typeof(System.Collections.ObjectModel.ObservableCollection<Ordering>)
                    });
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.Orderings_CollectionChanged(Object,NotifyCollectionChangedEventArgs)" />.</summary>
            public static FakesDelegates.Action<OrderByClause, System.Object, System.Collections.Specialized.NotifyCollectionChangedEventArgs> Orderings_CollectionChangedObjectNotifyCollectionChangedEventArgs
            {
                [ShimMethod("Orderings_CollectionChanged", 36)]
                set
                {
                    // The collection-changed handler is also found through the non-public lookup;
                    // its Object and NotifyCollectionChangedEventArgs parameters give the delegate
                    // the sender and the change details.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OrderByClause), null, "Orderings_CollectionChanged", typeof(void), new[]
                    {
                        typeof(Object), typeof(NotifyCollectionChangedEventArgs)
                    });
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.Remotion.Linq.Clauses.IBodyClause.Clone(CloneContext)" />.</summary>
            public static FakesDelegates.Func<OrderByClause, CloneContext, Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
            {
                [ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]
                set
                {
                    // C# gives an explicit interface implementation a non-public member named with
                    // the full interface-qualified name, so this setter uses that dotted name
                    // together with the non-public lookup.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(OrderByClause), null, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause), new[]
                    {
                        typeof(CloneContext)
                    });
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.ToString()" />.</summary>
            public static FakesDelegates.Func<OrderByClause, String> ToString01
            {
                [ShimMethod("ToString", 20)]
                set
                {
                    // Matched by its string return type and empty parameter list, this detours
                    // ToString on every OrderByClause.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), null, "ToString", typeof(string), new Type[0]);
                }
            }

            /// <summary>Stub of <see cref="OrderByClause.TransformExpressions(Func&lt;Expression,Expression&gt;)" />.</summary>
            public static FakesDelegates.Action<OrderByClause, System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
            {
                [ShimMethod("TransformExpressions", 20)]
                set
                {
                    // The single Func<Expression, Expression> parameter type selects
                    // TransformExpressions, and the delegate gets the clause plus the
                    // transformation function it was called with.
                    ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), null, "TransformExpressions", typeof(void), new[]
                    {
                        typeof(Func<Expression, Expression>)
                    });
                }
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Accept(IQueryModelVisitor,QueryModel,Int32)" />.</summary>
        public FakesDelegates.Action<Remotion.Linq.IQueryModelVisitor, Remotion.Linq.QueryModel, Int32> AcceptIQueryModelVisitorQueryModelInt32
        {
            [ShimMethod("Accept", 20)]
            set
            {
                // Uncurrify turns the three-argument delegate into one that also takes the
                // OrderByClause first, matching the AllInstances form, while Instance limits the
                // detour to the clause this shim wraps.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<OrderByClause, IQueryModelVisitor, QueryModel, Int32>(), typeof(OrderByClause), Instance, "Accept", typeof(void), new[]
                {
                    typeof(IQueryModelVisitor), typeof(QueryModel), typeof(Int32)
                });
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Clone(CloneContext)" />.</summary>
        public FakesDelegates.Func<CloneContext, OrderByClause> CloneCloneContext
        {
            [ShimMethod("Clone", 20)]
            set
            {
                // The same per-instance pattern applies to Clone: the wrapped clause becomes the
                // hidden first argument, and other clauses keep their normal Clone.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<OrderByClause, CloneContext, OrderByClause>(), typeof(OrderByClause), Instance, "Clone", typeof(OrderByClause), new[]
                {
                    typeof(CloneContext)
                });
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.OrderByClause()" />.</summary>
        public static FakesDelegates.Action<OrderByClause> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A constructor has no existing object to target, so the instance is null, and the
                // static delegate receives the object being constructed; the empty Type array
                // selects the parameterless constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(OrderByClause), (object)null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Orderings.get" />.</summary>
        public FakesDelegates.Func<System.Collections.ObjectModel.ObservableCollection<Ordering>> OrderingsGet
        {
            [ShimMethod("get_Orderings", 20)]
            set
            {
                // Only the wrapped clause's Orderings getter is redirected; the delegate takes no
                // arguments because the instance is supplied by Uncurrify.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<OrderByClause, System.Collections.ObjectModel.ObservableCollection<Ordering>>(), typeof(OrderByClause), Instance, "get_Orderings", typeof(System.Collections.ObjectModel.ObservableCollection<Ordering>), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Orderings.set" />.</summary>
        public FakesDelegates.Action<System.Collections.ObjectModel.ObservableCollection<Ordering>> OrderingsSetObservableCollectionOfOrdering
        {
            [ShimMethod("set_Orderings", 36)]
            set
            {
                // This is the per-instance form of the non-public Orderings setter, so it needs
                // the non-public lookup just like its AllInstances counterpart.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<OrderByClause, System.Collections.ObjectModel.ObservableCollection<Ordering>>(), typeof(OrderByClause), Instance, "set_Orderings", typeof(void), new[]
                {
                    typeof(System.Collections.ObjectModel.ObservableCollection<Ordering>)
                });
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Orderings_CollectionChanged(Object,NotifyCollectionChangedEventArgs)" />.</summary>
        public FakesDelegates.Action<System.Object, System.Collections.Specialized.NotifyCollectionChangedEventArgs> Orderings_CollectionChangedObjectNotifyCollectionChangedEventArgs
        {
            [ShimMethod("Orderings_CollectionChanged", 36)]
            set
            {
                // Redirects the non-public collection-changed handler only for the wrapped clause,
                // passing the sender and event arguments through to the delegate.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<OrderByClause, System.Object, NotifyCollectionChangedEventArgs>(), typeof(OrderByClause), Instance, "Orderings_CollectionChanged", typeof(void), new[]
                {
                    typeof(Object), typeof(NotifyCollectionChangedEventArgs)
                });
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.Remotion.Linq.Clauses.IBodyClause.Clone(CloneContext)" />.</summary>
        public FakesDelegates.Func<CloneContext, Remotion.Linq.Clauses.IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext
        {
            [ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]
            set
            {
                // The per-instance explicit IBodyClause.Clone uses the interface-qualified name
                // and non-public lookup; calls to the public Clone on the same clause are
                // unaffected.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<OrderByClause, CloneContext, IBodyClause>(), typeof(OrderByClause), Instance, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause), new[]
                {
                    typeof(CloneContext)
                });
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.ToString()" />.</summary>
        public FakesDelegates.Func<String> ToString
        {
            [ShimMethod("ToString", 20)]
            set
            {
                // Sets what ToString returns for the wrapped clause alone, leaving every other
                // OrderByClause's ToString untouched.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<OrderByClause, String>(), typeof(OrderByClause), Instance, "ToString", typeof(string), new Type[0]);
            }
        }

        /// <summary>Stub of <see cref="OrderByClause.TransformExpressions(Func&lt;Expression,Expression&gt;)" />.</summary>
        public FakesDelegates.Action<System.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression
        {
            [ShimMethod("TransformExpressions", 20)]
            set
            {
                // Redirects TransformExpressions for the wrapped clause; the delegate receives the
                // transformation function, and the instance is supplied by Uncurrify.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<OrderByClause, Func<Expression, Expression>>(), typeof(OrderByClause), Instance, "TransformExpressions", typeof(void), new[]
                {
                    typeof(Func<Expression, Expression>)
                });
            }
        }
    }
}
