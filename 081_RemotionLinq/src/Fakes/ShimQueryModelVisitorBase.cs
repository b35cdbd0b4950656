/*
 * Lets tests replace the behavior of Remotion.Linq's QueryModelVisitorBase at run time through the
 * Microsoft Fakes shim runtime. Each property is a write-only setter: assigning a delegate passes
 * it to ShimRuntime along with the target type, the method name, the void return type and an exact
 * parameter-type array, which together pick out one overload. Setters on a
 * ShimQueryModelVisitorBase instance pass the wrapped object (base.Instance), so they affect only
 * that visitor. The setters in the nested AllInstances class and the static Constructor setter
 * pass null and apply to the type as a whole. The static Behavior property, fed by BehaveAsCurrent
 * and BehaveAsNotImplemented, attaches a behavior to the whole type, and Bind links a shim to an
 * IQueryModelVisitor target.
 */
namespace Remotion.Linq.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq;
    using Remotion.Linq.Clauses;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    
    
    /// <summary>Shim for Remotion.Linq.QueryModelVisitorBase.</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("QueryModelVisitorBase 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.QueryModelVisitorBase))]
    public class ShimQueryModelVisitorBase : ShimBase<QueryModelVisitorBase>
    {
        /// <summary>
        /// Wraps one existing QueryModelVisitorBase. The instance given to base becomes
        /// base.Instance, which every instance-level setter below passes to ShimRuntime, so their
        /// detours are scoped to this object.
        /// </summary>
        public ShimQueryModelVisitorBase(QueryModelVisitorBase instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Installs ShimBehaviors.CurrentProxy for the whole QueryModelVisitorBase type by going
        /// through the static Behavior setter. It needs no shim instance and does not touch
        /// base.Instance.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            ShimQueryModelVisitorBase.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Counterpart of BehaveAsCurrent. It installs ShimBehaviors.NotImplemented through the
        /// same Behavior setter, so both methods end in the same AttachToType call for the same
        /// type.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            ShimQueryModelVisitorBase.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the instance behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Write-only: there is no getter, so the behavior currently in force cannot be read
            // back through this class.
            set
            {
                // The behavior is attached to typeof(QueryModelVisitorBase) itself rather than to
                // base.Instance, so it is keyed to the type and not to any one shim.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.QueryModelVisitorBase), value);
            }
        }
        
        /// <summary>
        /// Links this shim's wrapped instance to an IQueryModelVisitor target through
        /// ShimRuntime.Bind. The call is typed by the shimmed class, this shim class and the
        /// interface, in that order.
        /// </summary>
        public ShimQueryModelVisitorBase Bind(IQueryModelVisitor target)
        {
            // A null target is rejected here with an ArgumentNullException naming the parameter,
            // before ShimRuntime.Bind is reached.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<QueryModelVisitorBase, ShimQueryModelVisitorBase, IQueryModelVisitor>(this, target);
            // Returns the same shim, so further setters or Bind calls can be chained in one
            // expression.
            return this;
        }
        
        /// <summary>
        /// Sets the shim method for Void .ctor()
        /// </summary>
        public static FakesDelegates.Action<QueryModelVisitorBase> Constructor
        {
            // Static because it is keyed to the type. The setter passes null as the instance and
            // an empty Type array, so the registration names the parameterless ".ctor" with a void
            // return.
            [ShimMethod(".ctor", 36)]
            set
            {
                // Uses SetShimNonPublicInstance rather than the public variant, as do the three
                // collection visitors below. The delegate's single QueryModelVisitorBase argument
                // is the object being constructed.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, ".ctor", typeof(void), ((Type[])(new Type[0])));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitAdditionalFromClause(Remotion.Linq.Clauses.AdditionalFromClause, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<AdditionalFromClause, QueryModel, int> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32
        {
            // The test's delegate omits the visitor itself. Uncurrify turns it into an action
            // whose first argument is QueryModelVisitorBase, the same shape the matching
            // AllInstances setter passes unchanged, before it goes to SetShimPublicInstance.
            [ShimMethod("VisitAdditionalFromClause", 20)]
            set
            {
                // The Type array lists the parameters in declaration order (AdditionalFromClause,
                // QueryModel, int). Together with the name and the void return, it identifies
                // which VisitAdditionalFromClause signature is meant.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, AdditionalFromClause, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitAdditionalFromClause", typeof(void), ((Type[])(new Type[] {
                            typeof(AdditionalFromClause),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitBodyClauses(ObservableCollection`1&lt;Remotion.Linq.Clauses.IBodyClause&gt;, Remotion.Linq.QueryModel)
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel> VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel
        {
            // One of four instance-level members registered with SetShimNonPublicInstance: the
            // constructor, VisitBodyClauses, VisitOrderings and VisitResultOperators. All other
            // instance-level members use the public variant.
            [ShimMethod("VisitBodyClauses", 36)]
            set
            {
                // The collection parameter is named as the closed type
                // ObservableCollection<IBodyClause>, because the signature is matched with
                // concrete types and not with the open generic.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<QueryModelVisitorBase, ObservableCollection<IBodyClause>, QueryModel>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitBodyClauses", typeof(void), ((Type[])(new Type[] {
                            typeof(ObservableCollection<IBodyClause>),
                            typeof(QueryModel)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitGroupJoinClause(Remotion.Linq.Clauses.GroupJoinClause, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<GroupJoinClause, QueryModel, int> VisitGroupJoinClauseGroupJoinClauseQueryModelInt32
        {
            // Only this wrapped visitor is affected because base.Instance is passed. For the same
            // detour on every visitor, use the AllInstances property of the same name, whose
            // delegate takes the visitor as its first argument.
            [ShimMethod("VisitGroupJoinClause", 20)]
            set
            {
                // For example, a test assigns (clause, model, index) => ...; after Uncurrify the
                // runtime holds a four-argument action led by QueryModelVisitorBase. The test's
                // three-argument lambda itself never receives the visitor.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, GroupJoinClause, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitGroupJoinClause", typeof(void), ((Type[])(new Type[] {
                            typeof(GroupJoinClause),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitJoinClause(Remotion.Linq.Clauses.JoinClause, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.GroupJoinClause)
        /// </summary>
        public FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause> VisitJoinClauseJoinClauseQueryModelGroupJoinClause
        {
            // VisitJoinClause has two overloads here. This property targets the one whose third
            // parameter is a GroupJoinClause, and the property name spells out the full parameter
            // list so the two properties get distinct names.
            [ShimMethod("VisitJoinClause", 20)]
            set
            {
                // The third Type entry, typeof(GroupJoinClause), is all that separates this
                // registration from the int overload below. Both share the method name and the
                // void return.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, JoinClause, QueryModel, GroupJoinClause>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitJoinClause", typeof(void), ((Type[])(new Type[] {
                            typeof(JoinClause),
                            typeof(QueryModel),
                            typeof(GroupJoinClause)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitJoinClause(Remotion.Linq.Clauses.JoinClause, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<JoinClause, QueryModel, int> VisitJoinClauseJoinClauseQueryModelInt32
        {
            // Targets the VisitJoinClause overload whose third argument is an int index rather
            // than a GroupJoinClause.
            [ShimMethod("VisitJoinClause", 20)]
            set
            {
                // Same name and return type as the setter above but with typeof(int) last, so this
                // registers a detour for a different signature.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, JoinClause, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitJoinClause", typeof(void), ((Type[])(new Type[] {
                            typeof(JoinClause),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitMainFromClause(Remotion.Linq.Clauses.MainFromClause, Remotion.Linq.QueryModel)
        /// </summary>
        public FakesDelegates.Action<MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel
        {
            // A two-argument visit, so Uncurrify takes three type arguments: the visitor type
            // followed by MainFromClause and QueryModel.
            [ShimMethod("VisitMainFromClause", 20)]
            set
            {
                // The two Type entries must follow the delegate's parameter order, MainFromClause
                // before QueryModel.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, MainFromClause, QueryModel>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitMainFromClause", typeof(void), ((Type[])(new Type[] {
                            typeof(MainFromClause),
                            typeof(QueryModel)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitOrderByClause(Remotion.Linq.Clauses.OrderByClause, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<OrderByClause, QueryModel, int> VisitOrderByClauseOrderByClauseQueryModelInt32
        {
            // Detours VisitOrderByClause on this instance only. The int argument is passed through
            // to the test's delegate as its third parameter.
            [ShimMethod("VisitOrderByClause", 20)]
            set
            {
                // Registered through the public variant, unlike VisitOrderings further down, even
                // though both concern OrderByClause.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, OrderByClause, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitOrderByClause", typeof(void), ((Type[])(new Type[] {
                            typeof(OrderByClause),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitOrdering(Remotion.Linq.Clauses.Ordering, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.OrderByClause, Int32)
        /// </summary>
        public FakesDelegates.Action<Ordering, QueryModel, OrderByClause, int> VisitOrderingOrderingQueryModelOrderByClauseInt32
        {
            // The widest signature in this class, with four parameters, so Uncurrify is given five
            // type arguments with QueryModelVisitorBase first.
            [ShimMethod("VisitOrdering", 20)]
            set
            {
                // The order is Ordering, QueryModel, OrderByClause, int. Swapping two entries
                // would name a different signature even though the count stays four.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, Ordering, QueryModel, OrderByClause, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitOrdering", typeof(void), ((Type[])(new Type[] {
                            typeof(Ordering),
                            typeof(QueryModel),
                            typeof(OrderByClause),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitOrderings(ObservableCollection`1&lt;Remotion.Linq.Clauses.Ordering&gt;, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.OrderByClause)
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause> VisitOrderingsObservableCollectionOfOrderingQueryModelOrderByClause
        {
            // Targets VisitOrderings, which takes the whole ObservableCollection<Ordering>
            // together with its OrderByClause. It is registered through the non-public variant.
            [ShimMethod("VisitOrderings", 36)]
            set
            {
                // The Uncurrify type arguments and the Type array list the same three parameter
                // types in the same order. They must stay aligned if either one is edited.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<QueryModelVisitorBase, ObservableCollection<Ordering>, QueryModel, OrderByClause>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitOrderings", typeof(void), ((Type[])(new Type[] {
                            typeof(ObservableCollection<Ordering>),
                            typeof(QueryModel),
                            typeof(OrderByClause)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitQueryModel(Remotion.Linq.QueryModel)
        /// </summary>
        public FakesDelegates.Action<QueryModel> VisitQueryModelQueryModel
        {
            // The narrowest visit: the test's delegate receives only the QueryModel, and Uncurrify
            // adds the visitor as a leading argument.
            [ShimMethod("VisitQueryModel", 20)]
            set
            {
                // A one-element Type array naming QueryModel identifies the single-parameter
                // VisitQueryModel.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, QueryModel>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitQueryModel", typeof(void), ((Type[])(new Type[] {
                            typeof(QueryModel)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitResultOperator(Remotion.Linq.Clauses.ResultOperatorBase, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<ResultOperatorBase, QueryModel, int> VisitResultOperatorResultOperatorBaseQueryModelInt32
        {
            // The parameter is the base type ResultOperatorBase, so one delegate covers calls to
            // VisitResultOperator made with any operator derived from it.
            [ShimMethod("VisitResultOperator", 20)]
            set
            {
                // Registered as public with an int third parameter, matching the AllInstances
                // counterpart further down.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, ResultOperatorBase, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitResultOperator", typeof(void), ((Type[])(new Type[] {
                            typeof(ResultOperatorBase),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitResultOperators(ObservableCollection`1&lt;Remotion.Linq.Clauses.ResultOperatorBase&gt;, Remotion.Linq.QueryModel)
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel> VisitResultOperatorsObservableCollectionOfResultOperatorBaseQueryModel
        {
            // Targets VisitResultOperators, which takes the whole
            // ObservableCollection<ResultOperatorBase>. It is registered through the non-public
            // variant, like the other two collection visitors.
            [ShimMethod("VisitResultOperators", 36)]
            set
            {
                // The closed generic ObservableCollection<ResultOperatorBase> is the first Type
                // entry and QueryModel is the second.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<QueryModelVisitorBase, ObservableCollection<ResultOperatorBase>, QueryModel>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitResultOperators", typeof(void), ((Type[])(new Type[] {
                            typeof(ObservableCollection<ResultOperatorBase>),
                            typeof(QueryModel)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitSelectClause(Remotion.Linq.Clauses.SelectClause, Remotion.Linq.QueryModel)
        /// </summary>
        public FakesDelegates.Action<SelectClause, QueryModel> VisitSelectClauseSelectClauseQueryModel
        {
            // Detours VisitSelectClause for this instance. The delegate gets the SelectClause and
            // the QueryModel, without an index.
            [ShimMethod("VisitSelectClause", 20)]
            set
            {
                // Two entries, SelectClause then QueryModel, with a void return, passed with
                // base.Instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, SelectClause, QueryModel>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitSelectClause", typeof(void), ((Type[])(new Type[] {
                            typeof(SelectClause),
                            typeof(QueryModel)})));
            }
        }
        
        /// <summary>
        /// Sets the shim method for Void VisitWhereClause(Remotion.Linq.Clauses.WhereClause, Remotion.Linq.QueryModel, Int32)
        /// </summary>
        public FakesDelegates.Action<WhereClause, QueryModel, int> VisitWhereClauseWhereClauseQueryModelInt32
        {
            // Last instance-level setter. It has the same clause, QueryModel, int shape as the
            // other indexed visits.
            [ShimMethod("VisitWhereClause", 20)]
            set
            {
                // Passes base.Instance like every instance-level setter, so other
                // QueryModelVisitorBase objects keep their own handling of WhereClause.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<QueryModelVisitorBase, WhereClause, QueryModel, int>(), typeof(global::Remotion.Linq.QueryModelVisitorBase), base.Instance, "VisitWhereClause", typeof(void), ((Type[])(new Type[] {
                            typeof(WhereClause),
                            typeof(QueryModel),
                            typeof(int)})));
            }
        }
        
        /// <summary>Exposes the static methods for all instances.</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim method for Void VisitAdditionalFromClause(Remotion.Linq.Clauses.AdditionalFromClause, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, AdditionalFromClause, QueryModel, int> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32
            {
                // Unlike the instance setter of the same name, this delegate already takes
                // QueryModelVisitorBase as its first argument, so no Uncurrify step is needed and
                // it is handed over as is.
                [ShimMethod("VisitAdditionalFromClause", 20)]
                set
                {
                    // Passing null in the instance position applies the detour to every
                    // QueryModelVisitorBase rather than to one wrapped object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitAdditionalFromClause", typeof(void), ((Type[])(new Type[] {
                                typeof(AdditionalFromClause),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitBodyClauses(ObservableCollection`1&lt;Remotion.Linq.Clauses.IBodyClause&gt;, Remotion.Linq.QueryModel)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, ObservableCollection<IBodyClause>, QueryModel> VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel
            {
                // Type-wide counterpart for VisitBodyClauses. It stays on the non-public variant,
                // matching the instance-level setter.
                [ShimMethod("VisitBodyClauses", 36)]
                set
                {
                    // The Type array is identical to the instance-level registration; only the
                    // instance argument differs (null here).
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitBodyClauses", typeof(void), ((Type[])(new Type[] {
                                typeof(ObservableCollection<IBodyClause>),
                                typeof(QueryModel)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitGroupJoinClause(Remotion.Linq.Clauses.GroupJoinClause, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, GroupJoinClause, QueryModel, int> VisitGroupJoinClauseGroupJoinClauseQueryModelInt32
            {
                // Type-wide detour for VisitGroupJoinClause. The delegate's first parameter tells
                // the test which visitor made the call.
                [ShimMethod("VisitGroupJoinClause", 20)]
                set
                {
                    // Registered with null for the instance and the same three-entry signature
                    // used by the instance-level setter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitGroupJoinClause", typeof(void), ((Type[])(new Type[] {
                                typeof(GroupJoinClause),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitJoinClause(Remotion.Linq.Clauses.JoinClause, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.GroupJoinClause)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, JoinClause, QueryModel, GroupJoinClause> VisitJoinClauseJoinClauseQueryModelGroupJoinClause
            {
                // Type-wide detour for the VisitJoinClause overload whose third parameter is a
                // GroupJoinClause.
                [ShimMethod("VisitJoinClause", 20)]
                set
                {
                    // typeof(GroupJoinClause) as the last entry separates this from the int
                    // overload that follows.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitJoinClause", typeof(void), ((Type[])(new Type[] {
                                typeof(JoinClause),
                                typeof(QueryModel),
                                typeof(GroupJoinClause)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitJoinClause(Remotion.Linq.Clauses.JoinClause, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, JoinClause, QueryModel, int> VisitJoinClauseJoinClauseQueryModelInt32
            {
                // Type-wide detour for the VisitJoinClause overload whose third parameter is an
                // int.
                [ShimMethod("VisitJoinClause", 20)]
                set
                {
                    // Only the final Type entry differs from the registration just above.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitJoinClause", typeof(void), ((Type[])(new Type[] {
                                typeof(JoinClause),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitMainFromClause(Remotion.Linq.Clauses.MainFromClause, Remotion.Linq.QueryModel)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel
            {
                // Type-wide detour for VisitMainFromClause. The delegate takes the visitor, the
                // MainFromClause and the QueryModel.
                [ShimMethod("VisitMainFromClause", 20)]
                set
                {
                    // A null instance and a two-entry signature, MainFromClause then QueryModel.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitMainFromClause", typeof(void), ((Type[])(new Type[] {
                                typeof(MainFromClause),
                                typeof(QueryModel)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitOrderByClause(Remotion.Linq.Clauses.OrderByClause, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, OrderByClause, QueryModel, int> VisitOrderByClauseOrderByClauseQueryModelInt32
            {
                // Type-wide detour for VisitOrderByClause, with the visitor prepended to the
                // clause, the QueryModel and the int.
                [ShimMethod("VisitOrderByClause", 20)]
                set
                {
                    // Public variant with three Type entries ending in int.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitOrderByClause", typeof(void), ((Type[])(new Type[] {
                                typeof(OrderByClause),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitOrdering(Remotion.Linq.Clauses.Ordering, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.OrderByClause, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, Ordering, QueryModel, OrderByClause, int> VisitOrderingOrderingQueryModelOrderByClauseInt32
            {
                // Type-wide detour for VisitOrdering. Its delegate has five parameters, the
                // visitor followed by the four method parameters.
                [ShimMethod("VisitOrdering", 20)]
                set
                {
                    // Four Type entries in the order Ordering, QueryModel, OrderByClause, int,
                    // matching the instance-level registration.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitOrdering", typeof(void), ((Type[])(new Type[] {
                                typeof(Ordering),
                                typeof(QueryModel),
                                typeof(OrderByClause),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitOrderings(ObservableCollection`1&lt;Remotion.Linq.Clauses.Ordering&gt;, Remotion.Linq.QueryModel, Remotion.Linq.Clauses.OrderByClause)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, ObservableCollection<Ordering>, QueryModel, OrderByClause> VisitOrderingsObservableCollectionOfOrderingQueryModelOrderByClause
            {
                // Type-wide detour for VisitOrderings, kept on the non-public variant like its
                // instance-level twin.
                [ShimMethod("VisitOrderings", 36)]
                set
                {
                    // The closed ObservableCollection<Ordering> comes first, then QueryModel and
                    // OrderByClause.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitOrderings", typeof(void), ((Type[])(new Type[] {
                                typeof(ObservableCollection<Ordering>),
                                typeof(QueryModel),
                                typeof(OrderByClause)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitQueryModel(Remotion.Linq.QueryModel)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, QueryModel> VisitQueryModelQueryModel
            {
                // Type-wide detour for VisitQueryModel. The delegate receives the visitor and the
                // QueryModel.
                [ShimMethod("VisitQueryModel", 20)]
                set
                {
                    // A single QueryModel entry with a null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitQueryModel", typeof(void), ((Type[])(new Type[] {
                                typeof(QueryModel)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitResultOperator(Remotion.Linq.Clauses.ResultOperatorBase, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, ResultOperatorBase, QueryModel, int> VisitResultOperatorResultOperatorBaseQueryModelInt32
            {
                // Type-wide detour for VisitResultOperator. As at instance level, the
                // ResultOperatorBase parameter covers every derived operator type.
                [ShimMethod("VisitResultOperator", 20)]
                set
                {
                    // Public variant with three entries ending in int.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitResultOperator", typeof(void), ((Type[])(new Type[] {
                                typeof(ResultOperatorBase),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitResultOperators(ObservableCollection`1&lt;Remotion.Linq.Clauses.ResultOperatorBase&gt;, Remotion.Linq.QueryModel)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, ObservableCollection<ResultOperatorBase>, QueryModel> VisitResultOperatorsObservableCollectionOfResultOperatorBaseQueryModel
            {
                // Type-wide detour for VisitResultOperators, registered as non-public like the
                // other collection visitors.
                [ShimMethod("VisitResultOperators", 36)]
                set
                {
                    // The closed ObservableCollection<ResultOperatorBase> is followed by
                    // QueryModel.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitResultOperators", typeof(void), ((Type[])(new Type[] {
                                typeof(ObservableCollection<ResultOperatorBase>),
                                typeof(QueryModel)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitSelectClause(Remotion.Linq.Clauses.SelectClause, Remotion.Linq.QueryModel)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, SelectClause, QueryModel> VisitSelectClauseSelectClauseQueryModel
            {
                // Type-wide detour for VisitSelectClause, with the visitor as the first delegate
                // argument.
                [ShimMethod("VisitSelectClause", 20)]
                set
                {
                    // Two entries, SelectClause then QueryModel, and a null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitSelectClause", typeof(void), ((Type[])(new Type[] {
                                typeof(SelectClause),
                                typeof(QueryModel)})));
                }
            }
            
            /// <summary>
            /// Sets the shim method for Void VisitWhereClause(Remotion.Linq.Clauses.WhereClause, Remotion.Linq.QueryModel, Int32)
            /// </summary>
            public static FakesDelegates.Action<QueryModelVisitorBase, WhereClause, QueryModel, int> VisitWhereClauseWhereClauseQueryModelInt32
            {
                // Type-wide detour for VisitWhereClause, the last property in AllInstances.
                [ShimMethod("VisitWhereClause", 20)]
                set
                {
                    // Three entries, WhereClause, QueryModel and int, registered with null so it
                    // reaches every QueryModelVisitorBase.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.QueryModelVisitorBase), null, "VisitWhereClause", typeof(void), ((Type[])(new Type[] {
                                typeof(WhereClause),
                                typeof(QueryModel),
                                typeof(int)})));
                }
            }
        }
    }
}
