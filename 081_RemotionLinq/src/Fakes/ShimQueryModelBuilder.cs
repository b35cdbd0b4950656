/*
 * Redirects calls on Remotion.Linq QueryModelBuilder to test-supplied delegates through the
 * Microsoft Fakes shim runtime. Each set-only property on ShimQueryModelBuilder registers a
 * delegate for one member of the wrapped builder only. The nested AllInstances class registers the
 * same members for every builder, passing the receiving builder as the delegate's first argument.
 * The static Behavior setter and its two helpers decide what members without a registered delegate
 * do. Registration happens only through setters, so a delegate cannot be read back here, and Fakes
 * shims take effect only inside a ShimsContext.
 */
namespace Remotion.Linq.Fakes
{
    using Remotion.Linq;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// The debugger label and DebuggerNonUserCode only change how the debugger shows and steps
    /// through this class. ShimClass ties the shim to the QueryModelBuilder type whose members the
    /// setters below detour.
    /// </summary>
    [DebuggerDisplay(@"QueryModelBuilder 的填充码")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(global::Remotion.Linq.QueryModelBuilder))]
    public class ShimQueryModelBuilder : ShimBase<global::Remotion.Linq.QueryModelBuilder>
    {
        /// <summary>
        /// Creates a shim without passing a builder, so which object this.Instance refers to is
        /// left to ShimBase.
        /// </summary>
        public ShimQueryModelBuilder()
        {
        }
        
        /// <summary>
        /// Binds the shim to an existing builder, and each instance-level setter then detours calls
        /// on that object alone, passed along as this.Instance.
        /// </summary>
        public ShimQueryModelBuilder(global::Remotion.Linq.QueryModelBuilder instance)
            : base(instance)
        {
        }
        
        /// <summary>AddClause(IClause clause) 方法的行为。</summary>
        public FakesDelegates.Action<global::Remotion.Linq.Clauses.IClause> AddClauseIClause
        {
            [ShimMethod("AddClause", 20)]
            set
            {
                // Uncurrify turns the receiver-less Action<IClause> into a delegate that also
                // takes the QueryModelBuilder, matching the instance-method shape the runtime is
                // given. The name "AddClause", the void return and the single IClause parameter
                // type together identify the method to detour.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.IClause>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "AddClause", typeof(void), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.IClause)});
            }
        }
        
        /// <summary>AddResultOperator(ResultOperatorBase resultOperator) 方法的行为。</summary>
        public FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperatorBase> AddResultOperatorResultOperatorBase
        {
            [ShimMethod("AddResultOperator", 20)]
            set
            {
                // Registered for this.Instance only, so other builders keep their normal
                // AddResultOperator. The one-element type array names the ResultOperatorBase
                // overload.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "AddResultOperator", typeof(void), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.ResultOperatorBase)});
            }
        }
        
        /// <summary>将所有成员的行为设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so it affects every QueryModelBuilder
            // rather than only this.Instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>将所有成员的行为设置为 NotImplemented。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, a member of any builder that has no registered delegate throws instead
            // of running its real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>成员的未绑定填充码行为。</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches to the type, not to this.Instance, so the chosen behavior is shared by
                // every builder. The property has no getter, so the current behavior cannot be
                // read from here.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryModelBuilder), value);
            }
        }
        
        /// <summary>get_BodyClauses() 方法的行为。</summary>
        public FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesGet
        {
            [ShimMethod("get_BodyClauses", 20)]
            set
            {
                // new Type[0] states that the detoured method takes no arguments. Together with
                // the ReadOnlyCollection<IBodyClause> return type, it identifies the
                // get_BodyClauses accessor.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.IBodyClause>>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "get_BodyClauses", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.IBodyClause>), new Type[0]);
            }
        }
        
        /// <summary>Build() 方法的行为。</summary>
        public FakesDelegates.Func<global::Remotion.Linq.QueryModel> Build
        {
            [ShimMethod("Build", 20)]
            set
            {
                // Replaces Build on this instance, so the delegate's QueryModel becomes the call's
                // result in place of whatever the real Build would assemble.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.QueryModel>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "Build", typeof(global::Remotion.Linq.QueryModel), new Type[0]);
            }
        }
        
        /// <summary>QueryModelBuilder() 构造函数的行为。</summary>
        public static FakesDelegates.Action<global::Remotion.Linq.QueryModelBuilder> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Static and registered with a null instance, so it detours the parameterless
                // constructor for every QueryModelBuilder. The delegate receives the object under
                // construction, which is why it is an Action of QueryModelBuilder and needs no
                // Uncurrify.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>get_MainFromClause() 方法的行为。</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseGet
        {
            [ShimMethod("get_MainFromClause", 20)]
            set
            {
                // Detours only the MainFromClause getter for this builder. The matching setter is
                // registered separately below, so shimming one accessor leaves the other real.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.MainFromClause>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "get_MainFromClause", typeof(global::Remotion.Linq.Clauses.MainFromClause), new Type[0]);
            }
        }
        
        /// <summary>set_MainFromClause(MainFromClause value) 方法的行为。</summary>
        public FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseSetMainFromClause
        {
            [ShimMethod("set_MainFromClause", 36)]
            set
            {
                // Unlike the getters, set_MainFromClause is registered through
                // SetShimNonPublicInstance, so it is looked up as a non-public member. Its
                // ShimMethod attribute also carries a different flag value from the public
                // members.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.MainFromClause>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "set_MainFromClause", typeof(void), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.MainFromClause)});
            }
        }
        
        /// <summary>get_ResultOperators() 方法的行为。</summary>
        public FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsGet
        {
            [ShimMethod("get_ResultOperators", 20)]
            set
            {
                // Same pattern as BodyClausesGet, detouring reads of the result operators on
                // this.Instance. AddResultOperator is shimmed separately, so an added operator
                // shows up here only if the test's delegates share that state.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "get_ResultOperators", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>), new Type[0]);
            }
        }
        
        /// <summary>get_SelectClause() 方法的行为。</summary>
        public FakesDelegates.Func<global::Remotion.Linq.Clauses.SelectClause> SelectClauseGet
        {
            [ShimMethod("get_SelectClause", 20)]
            set
            {
                // Detours only the SelectClause getter on this builder. The value the delegate
                // returns need not agree with anything passed to the setter shim.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.SelectClause>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "get_SelectClause", typeof(global::Remotion.Linq.Clauses.SelectClause), new Type[0]);
            }
        }
        
        /// <summary>set_SelectClause(SelectClause value) 方法的行为。</summary>
        public FakesDelegates.Action<global::Remotion.Linq.Clauses.SelectClause> SelectClauseSetSelectClause
        {
            [ShimMethod("set_SelectClause", 36)]
            set
            {
                // Registered as a non-public instance member like set_MainFromClause, with the
                // SelectClause parameter type selecting the accessor.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.SelectClause>(), typeof(global::Remotion.Linq.QueryModelBuilder), this.Instance, "set_SelectClause", typeof(void), new Type[] {
                            typeof(global::Remotion.Linq.Clauses.SelectClause)});
            }
        }
        
        /// <summary>
        /// Static counterparts of the instance properties. Each setter passes null as the instance,
        /// so its delegate applies to every QueryModelBuilder and receives the target builder as
        /// its first argument instead of going through Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>AddClause(IClause clause) 方法的行为。</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.IClause> AddClauseIClause
            {
                [ShimMethod("AddClause", 20)]
                set
                {
                    // Example: the delegate (b, c) => list.Add(c) records every clause added to
                    // any builder, and b tells which builder the call was made on.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "AddClause", typeof(void), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.IClause)});
                }
            }
            
            /// <summary>AddResultOperator(ResultOperatorBase resultOperator) 方法的行为。</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.ResultOperatorBase> AddResultOperatorResultOperatorBase
            {
                [ShimMethod("AddResultOperator", 20)]
                set
                {
                    // Same null-instance registration for AddResultOperator. The delegate's first
                    // argument is the receiving builder and its second the operator.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "AddResultOperator", typeof(void), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.ResultOperatorBase)});
                }
            }
            
            /// <summary>get_BodyClauses() 方法的行为。</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryModelBuilder, global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.IBodyClause>> BodyClausesGet
            {
                [ShimMethod("get_BodyClauses", 20)]
                set
                {
                    // The builder goes in, and the collection the delegate returns is what every
                    // caller of BodyClauses on any builder sees.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "get_BodyClauses", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.IBodyClause>), new Type[0]);
                }
            }
            
            /// <summary>Build() 方法的行为。</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.QueryModel> Build
            {
                [ShimMethod("Build", 20)]
                set
                {
                    // Every Build call on any builder returns the delegate's QueryModel, so a test
                    // can return a prepared model without adding clauses first.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "Build", typeof(global::Remotion.Linq.QueryModel), new Type[0]);
                }
            }
            
            /// <summary>get_MainFromClause() 方法的行为。</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseGet
            {
                [ShimMethod("get_MainFromClause", 20)]
                set
                {
                    // Type-wide detour of the MainFromClause getter. The delegate gets the builder
                    // being read and returns the clause.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "get_MainFromClause", typeof(global::Remotion.Linq.Clauses.MainFromClause), new Type[0]);
                }
            }
            
            /// <summary>set_MainFromClause(MainFromClause value) 方法的行为。</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.MainFromClause> MainFromClauseSetMainFromClause
            {
                [ShimMethod("set_MainFromClause", 36)]
                set
                {
                    // Type-wide detour of the non-public MainFromClause setter. The delegate takes
                    // the builder and the new clause.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "set_MainFromClause", typeof(void), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.MainFromClause)});
                }
            }
            
            /// <summary>get_ResultOperators() 方法的行为。</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryModelBuilder, global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>> ResultOperatorsGet
            {
                [ShimMethod("get_ResultOperators", 20)]
                set
                {
                    // Type-wide detour of the ResultOperators getter, registered as public like
                    // the other getters.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "get_ResultOperators", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::Remotion.Linq.Clauses.ResultOperatorBase>), new Type[0]);
                }
            }
            
            /// <summary>get_SelectClause() 方法的行为。</summary>
            public static FakesDelegates.Func<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.SelectClause> SelectClauseGet
            {
                [ShimMethod("get_SelectClause", 20)]
                set
                {
                    // Type-wide detour of the SelectClause getter. It is independent of any
                    // SelectClause setter shim, so reads and writes stay consistent only if the
                    // test's delegates keep them so.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "get_SelectClause", typeof(global::Remotion.Linq.Clauses.SelectClause), new Type[0]);
                }
            }
            
            /// <summary>set_SelectClause(SelectClause value) 方法的行为。</summary>
            public static FakesDelegates.Action<global::Remotion.Linq.QueryModelBuilder, global::Remotion.Linq.Clauses.SelectClause> SelectClauseSetSelectClause
            {
                [ShimMethod("set_SelectClause", 36)]
                set
                {
                    // Type-wide non-public setter registration for SelectClause, matching the
                    // instance-level property above but with a null instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelBuilder), null, "set_SelectClause", typeof(void), new Type[] {
                                typeof(global::Remotion.Linq.Clauses.SelectClause)});
                }
            }
        }
    }
}
