/*
 * Implements IQueryModelVisitor as a test stub in which each visit method is backed by a public
 * delegate field that a test may set. Every visit method follows the same order. It first reports
 * the call and its arguments to the instance observer when one is attached. It then invokes the
 * matching field if that field is non-null and returns. If the field is null, it hands the call to
 * the instance behavior's VoidResult with the method's full name. The methods are not generic, so
 * plain fields are enough to hold one delegate per method. No visit method here calls another one,
 * so any traversal order comes from the caller that drives the visitor.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using Remotion.Linq.Clauses;
using System;
using System.Diagnostics;

namespace Remotion.Linq.Fakes
{
	/// <summary>
	/// Stub type of Remotion.Linq.IQueryModelVisitor
	/// </summary>
	[DebuggerNonUserCode]
	[DebuggerDisplay("Stub of IQueryModelVisitor")]
	[StubClass(typeof(global::Remotion.Linq.IQueryModelVisitor))]
	public class StubIQueryModelVisitor : StubBase<global::Remotion.Linq.IQueryModelVisitor>, global::Remotion.Linq.IQueryModelVisitor
	{
		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitAdditionalFromClause(AdditionalFromClause fromClause, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.AdditionalFromClause, global::Remotion.Linq.QueryModel, global::System.Int32> VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitGroupJoinClause(GroupJoinClause joinClause, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.GroupJoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> VisitGroupJoinClauseGroupJoinClauseQueryModelInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, GroupJoinClause groupJoinClause)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause> VisitJoinClauseJoinClauseQueryModelGroupJoinClause;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> VisitJoinClauseJoinClauseQueryModelInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitMainFromClause(MainFromClause fromClause, QueryModel queryModel)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.QueryModel> VisitMainFromClauseMainFromClauseQueryModel;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitOrderByClause(OrderByClause orderByClause, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.OrderByClause, global::Remotion.Linq.QueryModel, global::System.Int32> VisitOrderByClauseOrderByClauseQueryModelInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitOrdering(Ordering ordering, QueryModel queryModel, OrderByClause orderByClause, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.Ordering, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause, global::System.Int32> VisitOrderingOrderingQueryModelOrderByClauseInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitQueryModel(QueryModel queryModel)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> VisitQueryModelQueryModel;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitResultOperator(ResultOperatorBase resultOperator, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperatorBase, global::Remotion.Linq.QueryModel, global::System.Int32> VisitResultOperatorResultOperatorBaseQueryModelInt32;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitSelectClause(SelectClause selectClause, QueryModel queryModel)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.SelectClause, global::Remotion.Linq.QueryModel> VisitSelectClauseSelectClauseQueryModel;

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitWhereClause(WhereClause whereClause, QueryModel queryModel, Int32 index)
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.QueryModel, global::System.Int32> VisitWhereClauseWhereClauseQueryModelInt32;

		/// <summary>
		/// Initializes a new instance of the <see cref="StubIQueryModelVisitor"/> class.
		/// </summary>
		public StubIQueryModelVisitor()
			: base()
		{
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitAdditionalFromClause(AdditionalFromClause fromClause, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitAdditionalFromClause(global::Remotion.Linq.Clauses.AdditionalFromClause fromClause, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// Reading InstanceObserver through IStubObservable gives the observer attached to this
			// instance; when none is attached, the recording step is skipped.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.AdditionalFromClause, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				// The method group refers to this explicit interface implementation, so the
				// observer gets a delegate naming VisitAdditionalFromClause itself rather than the
				// public field of a similar name.
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitAdditionalFromClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, fromClause, queryModel, index);
			}
			// The field is copied into a local once, so the delegate that passes the null check is
			// the same one invoked, even if the field is reassigned in between.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.AdditionalFromClause, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitAdditionalFromClauseAdditionalFromClauseQueryModelInt32;
			if ((value != null))
			{
				// The method returns right after the delegate, so the instance behavior is
				// consulted only when the field is null.
				value(fromClause, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitAdditionalFromClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitGroupJoinClause(GroupJoinClause joinClause, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitGroupJoinClause(global::Remotion.Linq.Clauses.GroupJoinClause joinClause, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// The observer sees joinClause, queryModel and index in declaration order before
			// anything else happens.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.GroupJoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				// This method group names the group-join visit, so observers can tell it apart
				// from the two join-clause overloads.
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitGroupJoinClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, joinClause, queryModel, index);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.GroupJoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitGroupJoinClauseGroupJoinClauseQueryModelInt32;
			if ((value != null))
			{
				// index is forwarded as given; the stub does no range check, so a negative or
				// out-of-range value reaches the delegate unchanged.
				value(joinClause, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitGroupJoinClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitJoinClause(global::Remotion.Linq.Clauses.JoinClause joinClause, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// Both VisitJoinClause overloads share a name, so this one is told apart only by its
			// Int32 third parameter.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				// The declared delegate type, with Int32 as its third parameter, makes this method
				// group conversion pick the index overload.
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitJoinClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, joinClause, queryModel, index);
			}
			// This overload reads the Int32-variant field only; setting
			// VisitJoinClauseJoinClauseQueryModelGroupJoinClause has no effect on calls that
			// arrive here.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitJoinClauseJoinClauseQueryModelInt32;
			if ((value != null))
			{
				value(joinClause, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitJoinClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitJoinClause(JoinClause joinClause, QueryModel queryModel, GroupJoinClause groupJoinClause)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitJoinClause(global::Remotion.Linq.Clauses.JoinClause joinClause, global::Remotion.Linq.QueryModel queryModel, global::Remotion.Linq.Clauses.GroupJoinClause groupJoinClause)
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause> __callParameters;
				// GroupJoinClause as the third delegate parameter selects the other
				// VisitJoinClause overload for the observer. Both overloads still pass the same
				// method name string to VoidResult, so the behavior cannot tell them apart by
				// name.
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitJoinClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, joinClause, queryModel, groupJoinClause);
			}
			// This overload reads the GroupJoinClause-variant field, independently of the Int32
			// variant.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.JoinClause, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.GroupJoinClause> value = VisitJoinClauseJoinClauseQueryModelGroupJoinClause;
			if ((value != null))
			{
				// groupJoinClause is passed through as received, including a null value.
				value(joinClause, queryModel, groupJoinClause);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitJoinClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitMainFromClause(MainFromClause fromClause, QueryModel queryModel)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitMainFromClause(global::Remotion.Linq.Clauses.MainFromClause fromClause, global::Remotion.Linq.QueryModel queryModel)
		{
			// VisitMainFromClause has no index parameter, so the observer receives only fromClause
			// and queryModel.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.QueryModel> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitMainFromClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, fromClause, queryModel);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.MainFromClause, global::Remotion.Linq.QueryModel> value = VisitMainFromClauseMainFromClauseQueryModel;
			if ((value != null))
			{
				// The delegate receives the same fromClause and queryModel instances the caller
				// supplied; the stub neither copies nor inspects them.
				value(fromClause, queryModel);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitMainFromClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitOrderByClause(OrderByClause orderByClause, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitOrderByClause(global::Remotion.Linq.Clauses.OrderByClause orderByClause, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// The observer records orderByClause, queryModel and index, in that order.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.OrderByClause, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitOrderByClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, orderByClause, queryModel, index);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.OrderByClause, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitOrderByClauseOrderByClauseQueryModelInt32;
			if ((value != null))
			{
				// index is passed on without checks, so a delegate that uses it to address a
				// clause list must guard its own range.
				value(orderByClause, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitOrderByClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitOrdering(Ordering ordering, QueryModel queryModel, OrderByClause orderByClause, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitOrdering(global::Remotion.Linq.Clauses.Ordering ordering, global::Remotion.Linq.QueryModel queryModel, global::Remotion.Linq.Clauses.OrderByClause orderByClause, global::System.Int32 index)
		{
			// VisitOrdering is the only visit method here with four parameters.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.Ordering, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause, global::System.Int32> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitOrdering;
				// With four arguments, Enter is given an explicit object array, which boxes index;
				// the other visit methods pass their two or three arguments directly.
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, new object[4] {ordering, queryModel, orderByClause, index});
			}
			// Reads the four-argument Ordering field, matching the interface signature parameter
			// for parameter.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.Ordering, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause, global::System.Int32> value = VisitOrderingOrderingQueryModelOrderByClauseInt32;
			if ((value != null))
			{
				// Arguments go to the delegate in the order ordering, queryModel, orderByClause,
				// index, as the interface declares them; orderByClause is passed with its ordering
				// unchanged.
				value(ordering, queryModel, orderByClause, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitOrdering");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitQueryModel(QueryModel queryModel)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitQueryModel(global::Remotion.Linq.QueryModel queryModel)
		{
			// The observer records the visit of the whole model before the delegate runs.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitQueryModel;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, queryModel);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> value = VisitQueryModelQueryModel;
			if ((value != null))
			{
				// The stub itself calls none of the clause visit methods for the model's parts;
				// they run only if the assigned delegate calls them.
				value(queryModel);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitQueryModel");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitResultOperator(ResultOperatorBase resultOperator, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitResultOperator(global::Remotion.Linq.Clauses.ResultOperatorBase resultOperator, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// The observer records the result operator together with its index.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperatorBase, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitResultOperator;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, resultOperator, queryModel, index);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.ResultOperatorBase, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitResultOperatorResultOperatorBaseQueryModelInt32;
			if ((value != null))
			{
				// resultOperator is typed as ResultOperatorBase, so the delegate receives
				// whichever concrete operator the caller passed and must inspect its type itself.
				value(resultOperator, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitResultOperator");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitSelectClause(SelectClause selectClause, QueryModel queryModel)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitSelectClause(global::Remotion.Linq.Clauses.SelectClause selectClause, global::Remotion.Linq.QueryModel queryModel)
		{
			// Like VisitMainFromClause, VisitSelectClause takes no index, so only two arguments
			// are reported.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.SelectClause, global::Remotion.Linq.QueryModel> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitSelectClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, selectClause, queryModel);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.SelectClause, global::Remotion.Linq.QueryModel> value = VisitSelectClauseSelectClauseQueryModel;
			if ((value != null))
			{
				// selectClause and queryModel are forwarded unchanged to the delegate.
				value(selectClause, queryModel);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitSelectClause");
		}

		/// <summary>
		/// Sets the stub of IQueryModelVisitor.VisitWhereClause(WhereClause whereClause, QueryModel queryModel, Int32 index)
		/// </summary>
		void global::Remotion.Linq.IQueryModelVisitor.VisitWhereClause(global::Remotion.Linq.Clauses.WhereClause whereClause, global::Remotion.Linq.QueryModel queryModel, global::System.Int32 index)
		{
			// The observer records whereClause, queryModel and index before dispatch.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.QueryModel, global::System.Int32> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryModelVisitor)this).VisitWhereClause;
				observer.Enter(typeof(global::Remotion.Linq.IQueryModelVisitor), __callParameters, whereClause, queryModel, index);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Clauses.WhereClause, global::Remotion.Linq.QueryModel, global::System.Int32> value = VisitWhereClauseWhereClauseQueryModelInt32;
			if ((value != null))
			{
				// index is forwarded unchanged, and the method returns without consulting the
				// instance behavior once the delegate has run.
				value(whereClause, queryModel, index);
				return;
			}
			((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIQueryModelVisitor>(this, "Remotion.Linq.IQueryModelVisitor.VisitWhereClause");
		}
	}
}
