using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>Shim type for Remotion.Linq.Clauses.AdditionalFromClause</summary>
    [DebuggerDisplay("AdditionalFromClause 的填充码")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(AdditionalFromClause))]
    public class ShimAdditionalFromClause : ShimBase<AdditionalFromClause>
    {
        /// <summary>Initializes a new instance</summary>
        public ShimAdditionalFromClause() {
        }

        /// <summary>Initializes a new instance</summary>
        public ShimAdditionalFromClause(AdditionalFromClause instance) : base(instance){}

        /// <summary>Sets the shim for Accept(IQueryModelVisitor visitor, QueryModel queryModel, int index)</summary>
        public FakesDelegates.Action<IQueryModelVisitor, QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32 {
            // Uncurrify turns the receiver-less delegate into one taking the AdditionalFromClause
            // first, the form the runtime stores; passing Instance limits the shim to the bound
            // object.
            [ShimMethod("Accept", 20)]set {
                // The name, the void return type and the three parameter types, in declaration
                // order, identify which Accept is replaced, so they must match its signature
                // exactly.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AdditionalFromClause, IQueryModelVisitor, QueryModel, int>(value), typeof(AdditionalFromClause),
        Instance, "Accept", typeof(void),
        typeof(IQueryModelVisitor), typeof(QueryModel),
        typeof(int));
            }
        }

        /// <summary>Gets or sets the behavior of all types that derived or created from AdditionalFromClause.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set {
                // Per its summary, the behavior attached here also covers types derived from
                // AdditionalFromClause, so it reaches beyond this one class.
                ShimBehaviors.AttachToType(typeof(AdditionalFromClause), value);
            } }

        /// <summary>Sets the current behavior for current type and all derived types.</summary>
        public static void BehaveAsCurrent() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

        /// <summary>Sets the not implemented behavior for current type and all derived types.</summary>
        public static void BehaveAsNotImplemented() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

        /// <summary>Bind the target instance to this shim type</summary>
        public ShimAdditionalFromClause Bind(IBodyClause target)
        {
            // A null target is rejected before ShimRuntime.Bind is reached.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The third type argument names the interface through which the target is bound; the
            // other Bind overloads differ only in that interface.
            ShimRuntime.Bind<AdditionalFromClause, ShimAdditionalFromClause, IBodyClause>(this, target);
            return this;
        }

        /// <summary>Bind the target instance to this shim type</summary>
        public ShimAdditionalFromClause Bind(IClause target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<AdditionalFromClause, ShimAdditionalFromClause, IClause>(this, target);
            return this;
        }

        /// <summary>Bind the target instance to this shim type</summary>
        public ShimAdditionalFromClause Bind(IFromClause target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<AdditionalFromClause, ShimAdditionalFromClause, IFromClause>(this, target);
            return this;
        }

        /// <summary>Bind the target instance to this shim type</summary>
        public ShimAdditionalFromClause Bind(IQuerySource target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<AdditionalFromClause, ShimAdditionalFromClause, IQuerySource>(this, target);
            return this;
        }

        /// <summary>Sets the shim for Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<CloneContext, AdditionalFromClause> CloneCloneContext { [ShimMethod("Clone", 20)]set {
                // The shimmed Clone returns AdditionalFromClause, so the delegate must produce
                // that type, not IBodyClause.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AdditionalFromClause, CloneContext, AdditionalFromClause>(value), typeof(AdditionalFromClause),
        Instance, "Clone", typeof(AdditionalFromClause),
        typeof(CloneContext));
            }
        }

        /// <summary>Sets the shim for AdditionalFromClause.AdditionalFromClause(String itemName, Type itemType, Expression fromExpression)</summary>
        public static FakesDelegates.Action<AdditionalFromClause, string, Type, Expression> ConstructorStringTypeExpression { [ShimMethod(".ctor", 20)]set {
                // Constructor shims take no Instance: null applies the shim to every construction,
                // and the delegate gets the object being built as its first argument, so no
                // Uncurrify is needed.
                ShimRuntime.SetShimPublicInstance(value, typeof(AdditionalFromClause),
        null, ".ctor", typeof(void),
        typeof(string), typeof(Type),
        typeof(Expression));
            }
        }

        /// <summary>Sets the shim for IBodyClause.Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<CloneContext, IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext { [ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]set {
                // IBodyClause.Clone is an explicit interface implementation, so it is non-public
                // and registered under its interface-qualified name rather than "Clone".
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<AdditionalFromClause, CloneContext, IBodyClause>(value), typeof(AdditionalFromClause),
        Instance, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause),
        typeof(CloneContext));
            }
        }

        /// <summary>Exposes static members that can be used to set shim delegates for all instances.</summary>
        public static class AllInstances
        {
            /// <remarks>Gets or sets a delegate that is invoked on every call to Accept(IQueryModelVisitor visitor, QueryModel queryModel, int index) defined in Remotion.Linq.Clauses.AdditionalFromClause</remarks>
            public static FakesDelegates.Action<AdditionalFromClause, IQueryModelVisitor, QueryModel, int> AcceptIQueryModelVisitorQueryModelInt32 { [ShimMethod("Accept", 20)]set {
                    // A null instance makes this apply to every AdditionalFromClause; the receiver
                    // arrives as the delegate's first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(AdditionalFromClause),
        null, "Accept", typeof(void),
        typeof(IQueryModelVisitor), typeof(QueryModel),
        typeof(int));
                }
            }

            /// <remarks>Gets or sets a delegate that is invoked on every call to Clone(CloneContext cloneContext) defined in Remotion.Linq.Clauses.AdditionalFromClause</remarks>
            public static FakesDelegates.Func<AdditionalFromClause, CloneContext, AdditionalFromClause> CloneCloneContext { [ShimMethod("Clone", 20)]set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AdditionalFromClause),
        null, "Clone", typeof(AdditionalFromClause),
        typeof(CloneContext));
                }
            }

            /// <remarks>Gets or sets a delegate that is invoked on every call to Clone(CloneContext cloneContext) defined in Remotion.Linq.Clauses.IBodyClause</remarks>
            public static FakesDelegates.Func<AdditionalFromClause, CloneContext, IBodyClause> RemotionLinqClausesIBodyClauseCloneCloneContext { [ShimMethod("Remotion.Linq.Clauses.IBodyClause.Clone", 36)]set {
                    // Same explicit-interface rule as the per-instance shim: NonPublic
                    // registration under the fully qualified name.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AdditionalFromClause),
        null, "Remotion.Linq.Clauses.IBodyClause.Clone", typeof(IBodyClause),
        typeof(CloneContext));
                }
            }
        }
    }
}
