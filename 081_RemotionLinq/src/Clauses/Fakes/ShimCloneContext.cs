using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System;
using System.Diagnostics;

namespace Remotion.Linq.Clauses.Fakes
{
    /// <summary>Shim type for Remotion.Linq.Clauses.CloneContext</summary>
    [DebuggerDisplay("CloneContext 的填充码")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(CloneContext))]
    public class ShimCloneContext : ShimBase<CloneContext>
    {
        /// <summary>Initializes a new instance</summary>
        public ShimCloneContext() {
        }

        /// <summary>Initializes a new instance</summary>
        public ShimCloneContext(CloneContext instance) : base(instance){}

        /// <summary>Gets or sets the behavior of all types that derived or created from CloneContext.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set {
                // Per its summary, this behavior also covers types derived from CloneContext.
                ShimBehaviors.AttachToType(typeof(CloneContext), value);
            } }

        /// <summary>Sets the current behavior for current type and all derived types.</summary>
        public static void BehaveAsCurrent() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

        /// <summary>Sets the not implemented behavior for current type and all derived types.</summary>
        public static void BehaveAsNotImplemented() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

        /// <summary>Sets the shim for CloneContext.CloneContext(QuerySourceMapping querySourceMapping)</summary>
        public static FakesDelegates.Action<CloneContext, QuerySourceMapping> ConstructorQuerySourceMapping { [ShimMethod(".ctor", 20)]set {
                // Null instance because a constructor shim covers every new CloneContext; the
                // object under construction is passed first to the delegate.
                ShimRuntime.SetShimPublicInstance(value, typeof(CloneContext),
        null, ".ctor", typeof(void),
        typeof(QuerySourceMapping));
            }
        }

        /// <summary>Sets the shim for CloneContext.QuerySourceMapping.get</summary>
        public FakesDelegates.Func<QuerySourceMapping> QuerySourceMappingGet { [ShimMethod("get_QuerySourceMapping", 20)]set {
                // Property getters are shimmed by their accessor method name
                // get_QuerySourceMapping; Uncurrify adds the CloneContext receiver the runtime
                // expects.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<CloneContext, QuerySourceMapping>(value), typeof(CloneContext),
        Instance, "get_QuerySourceMapping", typeof(QuerySourceMapping));
            }
        }

        /// <summary>Sets the shim for CloneContext.QuerySourceMapping.set</summary>
        public FakesDelegates.Action<QuerySourceMapping> QuerySourceMappingSetQuerySourceMapping { [ShimMethod("set_QuerySourceMapping", 36)]set {
                // The setter is registered as non-public, so it goes through
                // SetShimNonPublicInstance under the name set_QuerySourceMapping.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<CloneContext, QuerySourceMapping>(value), typeof(CloneContext),
        Instance, "set_QuerySourceMapping", typeof(void),
        typeof(QuerySourceMapping));
            }
        }

        /// <summary>Exposes static members that can be used to set shim delegates for all instances.</summary>
        public static class AllInstances
        {
            /// <remarks>Gets or sets a delegate that is invoked on every call to get_QuerySourceMapping() defined in Remotion.Linq.Clauses.CloneContext</remarks>
            public static FakesDelegates.Func<CloneContext, QuerySourceMapping> QuerySourceMappingGet { [ShimMethod("get_QuerySourceMapping", 20)]set {
                    // A null instance applies this getter shim to every CloneContext, with the
                    // receiver supplied as the first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(CloneContext),
        null, "get_QuerySourceMapping", typeof(QuerySourceMapping));
                }
            }

            /// <remarks>Gets or sets a delegate that is invoked on every call to set_QuerySourceMapping(QuerySourceMapping value) defined in Remotion.Linq.Clauses.CloneContext</remarks>
            public static FakesDelegates.Action<CloneContext, QuerySourceMapping> QuerySourceMappingSetQuerySourceMapping { [ShimMethod("set_QuerySourceMapping", 36)]set {
                    // Non-public registration, like the per-instance setter shim; it affects the
                    // setter of every CloneContext.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CloneContext),
        null, "set_QuerySourceMapping", typeof(void),
        typeof(QuerySourceMapping));
                }
            }
        }
    }
}
