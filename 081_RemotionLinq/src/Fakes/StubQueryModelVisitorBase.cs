/*
 * A test double for QueryModelVisitorBase, built on the Microsoft Fakes stub runtime, that lets
 * each of the fourteen overridden visit methods be replaced by assigning its matching public
 * delegate field. Every override makes the same choice in the same order. It first reports the
 * call to the instance observer if one exists, then runs the assigned delegate. If no delegate is
 * assigned, it runs the real base visitor when CallBase is true, and otherwise hands the call to
 * the instance behavior by method name. The delegate fields, the CallBase flag and the behavior
 * and observer settings are per-instance state read afresh on every call, so a test may set or
 * change them before or between visits.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using Remotion.Linq.Clauses;
using Remotion.Linq.Parsing;

namespace Remotion.Linq.Fakes
{
    /// <summary>Stub type of Remotion.Linq.QueryModelVisitorBase</summary>
    [StubClass(typeof(QueryModelVisitorBase))]
    [DebuggerDisplay("Stub of QueryModelVisitorBase")]
    [DebuggerNonUserCode]
    public class StubQueryModelVisitorBase : QueryModelVisitorBase, IStub<QueryModelVisitorBase>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitAdditionalFromClause(AdditionalFromClause fromClause, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitBodyClauses(ObservableCollection&lt;IBodyClause&gt; bodyClauses, QueryModel queryModel)</summary>
        public FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel> VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitGroupJoinClause(GroupJoinClause groupJoinClause, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<GroupJoinClause, QueryModel, Int32> VisitGroupJoinClauseGroupJoinClauseQueryModelInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, GroupJoinClause groupJoinClause)</summary>
        public FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause> VisitJoinClauseJoinClauseQueryModelGroupJoinClause;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<JoinClause, QueryModel, Int32> VisitJoinClauseJoinClauseQueryModelInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitMainFromClause(MainFromClause fromClause, QueryModel queryModel)</summary>
        public FakesDelegates.Action<MainFromClause, QueryModel> VisitMainFromClauseMainFromClauseQueryModel;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrderByClause(OrderByClause orderByClause, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<OrderByClause, QueryModel, Int32> VisitOrderByClauseOrderByClauseQueryModelInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrdering(Ordering ordering, QueryModel queryModel, OrderByClause orderByClause, Int32 index)</summary>
        public FakesDelegates.Action<Ordering, QueryModel, OrderByClause, Int32> VisitOrderingOrderingQueryModelOrderByClauseInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrderings(ObservableCollection&lt;Ordering&gt; orderings, QueryModel queryModel, OrderByClause orderByClause)</summary>
        public FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause> VisitOrderingsObservableCollectionOfOrderingQueryModelOrderByClause;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitQueryModel(QueryModel queryModel)</summary>
        public FakesDelegates.Action<QueryModel> VisitQueryModelQueryModel;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitResultOperator(ResultOperatorBase resultOperator, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<ResultOperatorBase, QueryModel, Int32> VisitResultOperatorResultOperatorBaseQueryModelInt32;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitResultOperators(ObservableCollection&lt;ResultOperatorBase&gt; resultOperators, QueryModel queryModel)</summary>
        public FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel> VisitResultOperatorsObservableCollectionOfResultOperatorBaseQueryModel;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitSelectClause(SelectClause selectClause, QueryModel queryModel)</summary>
        public FakesDelegates.Action<SelectClause, QueryModel> VisitSelectClauseSelectClauseQueryModel;
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitWhereClause(WhereClause whereClause, QueryModel queryModel, Int32 index)</summary>
        public FakesDelegates.Action<WhereClause, QueryModel, Int32> VisitWhereClauseWhereClauseQueryModelInt32;

        /// <summary>
        /// False by default, so until CallBase is set, any visit without a delegate goes to the
        /// instance behavior rather than to the real base logic.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until assigned; the InstanceBehavior getter then substitutes the current global
        /// behavior, so this field alone does not tell what an unstubbed call will do.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null until assigned, in which case InstanceObserver falls back to the current global
        /// observer; calls are recorded only when that result is non-null.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubQueryModelVisitorBase()
        {
            // The initialization hook has an empty body, so construction leaves every stub setting
            // at its default: no delegates, CallBase false, no instance behavior or observer.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                // Every override reads this flag only after checking its own delegate, so setting
                // CallBase never overrides a delegate a test has assigned.
                this.___callBase = value;
            }
        }
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the stored behavior when one was set and otherwise the
                // runtime's current global behavior, so reads give a behavior whether or not the
                // setter was ever called.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null restores the fallback to the global behavior on the next read.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the stored observer if set and otherwise the current global observer,
                // which may itself be null; each override checks for null before recording.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Assigning null returns to the global observer; if that is also null, the
                // overrides skip the Enter step entirely and record nothing.
                this.___instanceObserver = value;
            }
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitAdditionalFromClause(AdditionalFromClause fromClause, QueryModel queryModel, Int32 index)</summary>
        public override void VisitAdditionalFromClause(AdditionalFromClause fromClause, QueryModel queryModel, Int32 index)
        {
            // The observer is read through the IStubObservable interface, which this class
            // satisfies with its public InstanceObserver property, so the global fallback applies
            // here as well.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // The delegate points back at this override, so the observer is given a handle to
                // the stubbed method itself rather than to the user delegate or the base method.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32>(this.VisitAdditionalFromClause);
                // Enter runs before any stub logic, so the call and its three arguments are
                // recorded even if the delegate or the base method that follows throws.
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, fromClause, queryModel, index);
            }
            // Copying the field to a local means the null check and the Invoke see the same
            // delegate even if another thread reassigns the field in between.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AdditionalFromClause, QueryModel, Int32> expr = this.VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32;
            if (expr != null)
            {
                // An assigned delegate wins outright: both the base method and the instance
                // behavior are skipped, whatever CallBase holds.
                expr.Invoke(fromClause, queryModel, index);
                return;
            }
            // Reached only when no delegate is set; if CallBase is false as well, the instance
            // behavior decides the outcome, given only the method name.
            if (this.___callBase)
            {
                // With CallBase true the real visitor logic runs, and any virtual Visit calls it
                // makes on this object dispatch back into these overrides, each passing again
                // through its own observer and delegate checks.
                base.VisitAdditionalFromClause(fromClause, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitAdditionalFromClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitBodyClauses(ObservableCollection&lt;IBodyClause&gt; bodyClauses, QueryModel queryModel)</summary>
        protected override void VisitBodyClauses(ObservableCollection<IBodyClause> bodyClauses, QueryModel queryModel)
        {
            // The base method is protected, yet the public
            // VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel field lets a test
            // replace it from outside; the override itself keeps protected access.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel>(this.VisitBodyClauses);
                // Arguments go to Enter in declaration order, bodyClauses then queryModel,
                // matching the parameter order of the delegate built just above.
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, bodyClauses, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<IBodyClause>, QueryModel> expr = this.VisitBodyClausesObservableCollectionOfIBodyClauseQueryModel;
            if (expr != null)
            {
                // The test's delegate receives the same collection and model the caller passed, so
                // it can inspect or act on the body clauses in place of the base logic.
                expr.Invoke(bodyClauses, queryModel);
                return;
            }
            if (this.___callBase)
            {
                // Example: with CallBase true and the delegate field null, a call with a
                // collection of two body clauses runs the base method once with that same
                // collection and model.
                base.VisitBodyClauses(bodyClauses, queryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitBodyClauses");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitGroupJoinClause(GroupJoinClause groupJoinClause, QueryModel queryModel, Int32 index)</summary>
        public override void VisitGroupJoinClause(GroupJoinClause groupJoinClause, QueryModel queryModel, Int32 index)
        {
            // Same observer, delegate, base, behavior order as the other overrides; the index
            // argument is passed unchanged to whichever path runs.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<GroupJoinClause, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<GroupJoinClause, QueryModel, Int32>(this.VisitGroupJoinClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, groupJoinClause, queryModel, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<GroupJoinClause, QueryModel, Int32> expr = this.VisitGroupJoinClauseGroupJoinClauseQueryModelInt32;
            if (expr != null)
            {
                // Returning here means neither the base group join logic nor the instance behavior
                // sees this call.
                expr.Invoke(groupJoinClause, queryModel, index);
                return;
            }
            if (this.___callBase)
            {
                base.VisitGroupJoinClause(groupJoinClause, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitGroupJoinClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, Int32 index)</summary>
        public override void VisitJoinClause(JoinClause joinClause, QueryModel queryModel, Int32 index)
        {
            // One of two VisitJoinClause overloads; this one carries an index and reads only the
            // Int32 delegate field.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // The delegate type selects the target overload: an Action over JoinClause,
                // QueryModel and Int32 binds to this index-taking method, not to the overload that
                // takes a GroupJoinClause.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, Int32>(this.VisitJoinClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, joinClause, queryModel, index);
            }
            // Assigning VisitJoinClauseJoinClauseQueryModelGroupJoinClause has no effect on calls
            // that pass an index; only this Int32 field is consulted here.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, Int32> expr = this.VisitJoinClauseJoinClauseQueryModelInt32;
            if (expr != null)
            {
                expr.Invoke(joinClause, queryModel, index);
                return;
            }
            if (this.___callBase)
            {
                base.VisitJoinClause(joinClause, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitJoinClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, GroupJoinClause groupJoinClause)</summary>
        public override void VisitJoinClause(JoinClause joinClause, QueryModel queryModel, GroupJoinClause groupJoinClause)
        {
            // The GroupJoinClause overload follows the same order but reads its own delegate
            // field, so a test that wants every join visit intercepted must assign both join
            // fields.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                // Here the three-type delegate whose last type is GroupJoinClause resolves to this
                // overload, giving the observer the correct one of the two same-named methods.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause>(this.VisitJoinClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, joinClause, queryModel, groupJoinClause);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<JoinClause, QueryModel, GroupJoinClause> expr = this.VisitJoinClauseJoinClauseQueryModelGroupJoinClause;
            if (expr != null)
            {
                expr.Invoke(joinClause, queryModel, groupJoinClause);
                return;
            }
            // If neither a delegate nor CallBase applies, both join overloads report the same name
            // to the instance behavior, so the behavior alone cannot tell which overload was
            // reached.
            if (this.___callBase)
            {
                base.VisitJoinClause(joinClause, queryModel, groupJoinClause);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitJoinClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitMainFromClause(MainFromClause fromClause, QueryModel queryModel)</summary>
        public override void VisitMainFromClause(MainFromClause fromClause, QueryModel queryModel)
        {
            // Takes no index, unlike most other overrides, so the observer and delegate each
            // receive just the clause and the model.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<MainFromClause, QueryModel> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<MainFromClause, QueryModel>(this.VisitMainFromClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, fromClause, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<MainFromClause, QueryModel> expr = this.VisitMainFromClauseMainFromClauseQueryModel;
            if (expr != null)
            {
                // A delegate assigned here fully replaces the base handling of the main from
                // clause for this instance.
                expr.Invoke(fromClause, queryModel);
                return;
            }
            if (this.___callBase)
            {
                base.VisitMainFromClause(fromClause, queryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitMainFromClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrderByClause(OrderByClause orderByClause, QueryModel queryModel, Int32 index)</summary>
        public override void VisitOrderByClause(OrderByClause orderByClause, QueryModel queryModel, Int32 index)
        {
            // The order by clause override follows the shared pattern; its index is passed through
            // unchanged to the observer, the delegate or the base method.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByClause, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByClause, QueryModel, Int32>(this.VisitOrderByClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, orderByClause, queryModel, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByClause, QueryModel, Int32> expr = this.VisitOrderByClauseOrderByClauseQueryModelInt32;
            if (expr != null)
            {
                expr.Invoke(orderByClause, queryModel, index);
                return;
            }
            if (this.___callBase)
            {
                // With CallBase true and no delegate, the base logic for the order by clause runs
                // on this object, so virtual calls it makes come back through these overrides.
                base.VisitOrderByClause(orderByClause, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitOrderByClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrdering(Ordering ordering, QueryModel queryModel, OrderByClause orderByClause, Int32 index)</summary>
        public override void VisitOrdering(Ordering ordering, QueryModel queryModel, OrderByClause orderByClause, Int32 index)
        {
            // The only override with four parameters; all four reach the observer, the delegate or
            // the base method in the order they are declared.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Ordering, QueryModel, OrderByClause, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Ordering, QueryModel, OrderByClause, Int32>(this.VisitOrdering);
                // Enter receives ordering, queryModel, orderByClause and index, so a recorded call
                // identifies both the ordering and its clause and position.
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, ordering, queryModel, orderByClause, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Ordering, QueryModel, OrderByClause, Int32> expr = this.VisitOrderingOrderingQueryModelOrderByClauseInt32;
            if (expr != null)
            {
                expr.Invoke(ordering, queryModel, orderByClause, index);
                return;
            }
            if (this.___callBase)
            {
                base.VisitOrdering(ordering, queryModel, orderByClause, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitOrdering");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitOrderings(ObservableCollection&lt;Ordering&gt; orderings, QueryModel queryModel, OrderByClause orderByClause)</summary>
        protected override void VisitOrderings(ObservableCollection<Ordering> orderings, QueryModel queryModel, OrderByClause orderByClause)
        {
            // Another protected override exposed for stubbing through a public delegate field; its
            // orderings collection and owning clause flow through unchanged.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause>(this.VisitOrderings);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, orderings, queryModel, orderByClause);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<Ordering>, QueryModel, OrderByClause> expr = this.VisitOrderingsObservableCollectionOfOrderingQueryModelOrderByClause;
            if (expr != null)
            {
                // Invoking the delegate skips the base method, and with it any per-ordering visits
                // that the base might have made through VisitOrdering.
                expr.Invoke(orderings, queryModel, orderByClause);
                return;
            }
            if (this.___callBase)
            {
                base.VisitOrderings(orderings, queryModel, orderByClause);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitOrderings");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitQueryModel(QueryModel queryModel)</summary>
        public override void VisitQueryModel(QueryModel queryModel)
        {
            // The single-argument entry point; with CallBase false and its field unset, this class
            // calls none of the other overrides from here, and the instance behavior alone decides
            // the outcome.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel>(this.VisitQueryModel);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel> expr = this.VisitQueryModelQueryModel;
            if (expr != null)
            {
                // A delegate here replaces the whole visit, so the per-clause delegate fields take
                // effect only if this delegate itself calls other Visit methods on the stub.
                expr.Invoke(queryModel);
                return;
            }
            if (this.___callBase)
            {
                // Example: with CallBase true, only the VisitWhereClause field set, and a model
                // holding one where clause, the base walk reaches that field's delegate if it
                // visits the where clause; each other override it calls runs its own base logic.
                base.VisitQueryModel(queryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitQueryModel");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitResultOperator(ResultOperatorBase resultOperator, QueryModel queryModel, Int32 index)</summary>
        public override void VisitResultOperator(ResultOperatorBase resultOperator, QueryModel queryModel, Int32 index)
        {
            // Handles one result operator at a given index, following the shared order of
            // observer, delegate, base and then behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ResultOperatorBase, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ResultOperatorBase, QueryModel, Int32>(this.VisitResultOperator);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, resultOperator, queryModel, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ResultOperatorBase, QueryModel, Int32> expr = this.VisitResultOperatorResultOperatorBaseQueryModelInt32;
            if (expr != null)
            {
                expr.Invoke(resultOperator, queryModel, index);
                return;
            }
            if (this.___callBase)
            {
                base.VisitResultOperator(resultOperator, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitResultOperator");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitResultOperators(ObservableCollection&lt;ResultOperatorBase&gt; resultOperators, QueryModel queryModel)</summary>
        protected override void VisitResultOperators(ObservableCollection<ResultOperatorBase> resultOperators, QueryModel queryModel)
        {
            // Protected override for the whole result operator collection, kept separate from the
            // per-operator override so the two can be stubbed independently.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel>(this.VisitResultOperators);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, resultOperators, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ObservableCollection<ResultOperatorBase>, QueryModel> expr = this.VisitResultOperatorsObservableCollectionOfResultOperatorBaseQueryModel;
            if (expr != null)
            {
                // Stubbing this collection-level method skips the base method and with it any
                // per-operator visits that the base would have made.
                expr.Invoke(resultOperators, queryModel);
                return;
            }
            if (this.___callBase)
            {
                base.VisitResultOperators(resultOperators, queryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitResultOperators");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitSelectClause(SelectClause selectClause, QueryModel queryModel)</summary>
        public override void VisitSelectClause(SelectClause selectClause, QueryModel queryModel)
        {
            // Select clause visits carry no index, so only the clause and the model reach the
            // observer and the delegate.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SelectClause, QueryModel> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SelectClause, QueryModel>(this.VisitSelectClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, selectClause, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<SelectClause, QueryModel> expr = this.VisitSelectClauseSelectClauseQueryModel;
            if (expr != null)
            {
                // The delegate takes the place of the base select clause handling whenever it is
                // assigned, regardless of CallBase.
                expr.Invoke(selectClause, queryModel);
                return;
            }
            if (this.___callBase)
            {
                base.VisitSelectClause(selectClause, queryModel);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitSelectClause");
        }
        /// <summary>Sets the stub of QueryModelVisitorBase.VisitWhereClause(WhereClause whereClause, QueryModel queryModel, Int32 index)</summary>
        public override void VisitWhereClause(WhereClause whereClause, QueryModel queryModel, Int32 index)
        {
            // Where clause visits carry the clause's index, which is passed unchanged to the
            // observer, the delegate and the base method.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver stubObserver = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubObserver != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<WhereClause, QueryModel, Int32> callDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<WhereClause, QueryModel, Int32>(this.VisitWhereClause);
                stubObserver.Enter(typeof(QueryModelVisitorBase), callDelegate, whereClause, queryModel, index);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<WhereClause, QueryModel, Int32> expr = this.VisitWhereClauseWhereClauseQueryModelInt32;
            if (expr != null)
            {
                // Example: a test assigning a delegate here that counts its calls sees one
                // invocation per where clause visit, with the index of each clause.
                expr.Invoke(whereClause, queryModel, index);
                return;
            }
            if (this.___callBase)
            {
                // The fallback to real logic happens only when no delegate is set and CallBase is
                // true; otherwise the instance behavior handles the call.
                base.VisitWhereClause(whereClause, queryModel, index);
                return;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubQueryModelVisitorBase>(this, "VisitWhereClause");
        }
    }
}
