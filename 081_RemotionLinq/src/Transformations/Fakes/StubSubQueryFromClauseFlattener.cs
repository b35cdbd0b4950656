/*
 * A test double for SubQueryFromClauseFlattener that subclasses it and overrides CheckFlattenable
 * and FlattenSubQuery. Each override first reports the call to the instance observer, if one is
 * present, passing a delegate to the base method along with the arguments. It then runs the
 * matching public delegate field if that field is set. Otherwise it calls the base method when
 * CallBase is true, and in the remaining case hands the call to InstanceBehavior. InstanceBehavior
 * and InstanceObserver fall back to the current defaults from StubBehaviors and StubObservers when
 * no per-instance value has been assigned.
 */
using Remotion.Linq.Clauses;
using Remotion.Linq.Clauses.Expressions;
using Remotion.Linq.Clauses.ResultOperators;
using Remotion.Linq.Transformations;
using Remotion.Linq.Utilities;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Transformations.Fakes
{
    /// <summary>
    /// SubQueryFromClauseFlattener 的存根
    /// </summary>
    [StubClass(typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener))]
    [DebuggerDisplay("Stub of SubQueryFromClauseFlattener")]
    [DebuggerNonUserCode]
    public class StubSubQueryFromClauseFlattener : SubQueryFromClauseFlattener, IStub<SubQueryFromClauseFlattener>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// CheckFlattenable(QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<QueryModel> CheckFlattenableQueryModel;
        /// <summary>
        /// FlattenSubQuery(SubQueryExpression,IFromClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<SubQueryExpression, IFromClause, QueryModel, Int32> FlattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32;
        /// <summary>
        /// VisitAdditionalFromClause(AdditionalFromClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32;
        /// <summary>
        /// VisitBodyClauses(ObservableCollection&lt;IBodyClause&gt;,QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel> VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel;
        /// <summary>
        /// VisitGroupJoinClause(GroupJoinClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<GroupJoinClause, QueryModel, Int32> VisitGroupJoinClauseGroupJoinClauseQueryModelInt32;
        /// <summary>
        /// VisitJoinClause(JoinClause,QueryModel,GroupJoinClause) 的存根实现
        /// </summary>
        public FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause> VisitJoinClauseJoinClauseQueryModelGroupJoinClause;
        /// <summary>
        /// VisitJoinClause(JoinClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<JoinClause, QueryModel, Int32> VisitJoinClauseJoinClauseQueryModelInt32;
        /// <summary>
        /// VisitMainFromClause(MainFromClause,QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel;
        /// <summary>
        /// VisitOrderByClause(OrderByClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<OrderByClause, QueryModel, Int32> VisitOrderByClauseOrderByClauseQueryModelInt32;
        /// <summary>
        /// VisitOrdering(Ordering,QueryModel,OrderByClause,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<Ordering, QueryModel, OrderByClause, Int32> VisitOrderingOrderingQueryModelOrderByClauseInt32;
        /// <summary>
        /// VisitOrderings(ObservableCollection&lt;Ordering&gt;,QueryModel,OrderByClause) 的存根实现
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause> VisitOrderingsObservableCollectionOfOrderingQueryModelOrderByClause;
        /// <summary>
        /// VisitQueryModel(QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<QueryModel> VisitQueryModelQueryModel;
        /// <summary>
        /// VisitResultOperator(ResultOperatorBase,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<ResultOperatorBase, QueryModel, Int32> VisitResultOperatorResultOperatorBaseQueryModelInt32;
        /// <summary>
        /// VisitResultOperators(ObservableCollection&lt;ResultOperatorBase&gt;,QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel> VisitResultOperatorsObservableCollectionOfResultOperatorBaseQueryModel;
        /// <summary>
        /// VisitSelectClause(SelectClause,QueryModel) 的存根实现
        /// </summary>
        public FakesDelegates.Action<SelectClause, QueryModel> VisitSelectClauseSelectClauseQueryModel;
        /// <summary>
        /// VisitWhereClause(WhereClause,QueryModel,Int32) 的存根实现
        /// </summary>
        public FakesDelegates.Action<WhereClause, QueryModel, Int32> VisitWhereClauseWhereClauseQueryModelInt32;
        /// <summary>
        /// Starts as false, so an override with no delegate set goes to InstanceBehavior rather
        /// than to the base method.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null means InstanceBehavior returns the current default from StubBehaviors.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null means InstanceObserver returns the current default from StubObservers.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>
        /// 初始化<see cref="StubSubQueryFromClauseFlattener"/> 类
        /// </summary>
        public StubSubQueryFromClauseFlattener()
        {
            // InitializeStub has no body, so a new stub starts with no delegates, CallBase false,
            // and no per-instance behavior or observer.
            this.InitializeStub();
        }
        /// <summary>
        /// Sets <see langword="true"/> to call the base method when no delegate has been set.
        /// </summary>
        public bool CallBase
        {
            get
            {
                // In both overrides, this is read only after the matching delegate field is found
                // null, so a set delegate always takes priority over the base method.
                return this.___callBase;
            }

            set
            {
                // Takes effect on the next overridden call; nothing is cached.
                this.___callBase = value;
            }
        }
        /// <summary>
        /// 将委托 <see cref="CheckFlattenableQueryModel"/> 设置为 <see cref="CheckFlattenable(QueryModel)"/> 方法的存根实现
        /// </summary>
        /// <remarks>
        /// 也可以通过设置 <see cref="CallBase"/> 属性来请求以基本方法退回
        /// </remarks>
        protected override void CheckFlattenable(QueryModel subQueryModel)
        {
            // The observer is read through the IStubObservable interface, so it is either the
            // assigned per-instance observer or the current default.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<global::Remotion.Linq.QueryModel> @delegate;
                // The delegate wraps base.CheckFlattenable, the real method rather than this
                // override, so an observer that invokes it does not re-enter the stub.
                @delegate = new FakesDelegates.Action<global::Remotion.Linq.QueryModel>(base.CheckFlattenable);
                // Enter runs before any delegate or base call, so the observer records the call
                // even when a delegate replaces it.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), @delegate, subQueryModel);
            }
            // Copying the field into a local ensures the null check and the call use the same
            // delegate, even if the field is reassigned in between.
            FakesDelegates.Action<global::Remotion.Linq.QueryModel> checkFlattenableQueryModel = this.CheckFlattenableQueryModel;
            if (checkFlattenableQueryModel != null)
            {
                checkFlattenableQueryModel(subQueryModel);
                // Returning here skips both the CallBase check and InstanceBehavior.
                return;
            }
            // When CallBase is false and no delegate is set, control falls through to
            // InstanceBehavior.VoidResult, which decides the outcome for this void method.
            if (___callBase)
            {
                base.CheckFlattenable(subQueryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSubQueryFromClauseFlattener>(this, "CheckFlattenable");
        }
        /// <summary>
        /// 将委托 <see cref="FlattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32"/> 设置为 <see cref="FlattenSubQuery(SubQueryExpression,IFromClause,QueryModel,Int32)"/> 方法的存根实现
        /// </summary>
        /// <remarks>
        /// 也可以通过设置 <see cref="CallBase"/> 属性来请求以基本方法退回
        /// </remarks>
        protected override void FlattenSubQuery(SubQueryExpression subQueryExpression, IFromClause fromClause, QueryModel queryModel, Int32 destinationIndex)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                FakesDelegates.Action<global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::Remotion.Linq.Clauses.IFromClause, global::Remotion.Linq.QueryModel, System.Int32> @delegate;
                // As in CheckFlattenable, the delegate points at the base implementation, so an
                // observer can run the real flattening without recursion.
                @delegate = new FakesDelegates.Action<global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::Remotion.Linq.Clauses.IFromClause, global::Remotion.Linq.QueryModel, System.Int32>(base.FlattenSubQuery);
                // The arguments are boxed in declaration order. For example, a destinationIndex of
                // 2 ends up as a boxed Int32 in args[3], matching the parameter positions.
                object[] args = new object[4];
                args[0] = subQueryExpression;
                args[1] = fromClause;
                args[2] = queryModel;
                args[3] = destinationIndex;
                instanceObserver.Enter(typeof(global::Remotion.Linq.Transformations.SubQueryFromClauseFlattener), @delegate, args);
            }
            FakesDelegates.Action<global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::Remotion.Linq.Clauses.IFromClause, global::Remotion.Linq.QueryModel, System.Int32> flattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32 = this.FlattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32;
            if (flattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32 != null)
            {
                // All four arguments, including destinationIndex, are passed through unchanged.
                flattenSubQuerySubQueryExpressionIFromClauseQueryModelInt32(subQueryExpression, fromClause, queryModel, destinationIndex);
                return;
            }
            if (___callBase)
            {
                // Runs the real FlattenSubQuery only when no delegate was set and CallBase is
                // true.
                base.FlattenSubQuery(subQueryExpression, fromClause, queryModel, destinationIndex);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSubQueryFromClauseFlattener>(this, "FlattenSubQuery");
        }
        /// <summary>
        /// 初始化存根
        /// </summary>
        private void InitializeStub()
        {
        }
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the assigned behavior, or the current default when the
                // field is null, so assigning null restores the default.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }

            set
            {
                // Affects only this stub instance, not the default used by other stubs.
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback rule as InstanceBehavior: a null field yields the current default
                // observer.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }

            set
            {
                // Assigning null here makes later calls report to the current default observer, if
                // there is one.
                this.___instanceObserver = value;
            }
        }
    }
}
