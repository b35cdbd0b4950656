/*
 * Implements IQueryExecutor as a test stub whose three generic execute methods run delegates that
 * a test registers for particular result types. Each interface method is generic in T, so one
 * delegate field cannot hold stubs for every T. Instead, each registration method folds its
 * delegate into a StubDelegateMap field, and the matching interface method looks it up by the
 * delegate type closed over the call's T. Every call first reports itself to the instance observer
 * when one is attached, then runs the delegate found, or else asks the instance behavior for a
 * result.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Remotion.Linq.Fakes
{
	/// <summary>
	/// Stub type of Remotion.Linq.IQueryExecutor
	/// </summary>
	[DebuggerNonUserCode]
	[DebuggerDisplay("Stub of IQueryExecutor")]
	[StubClass(typeof(global::Remotion.Linq.IQueryExecutor))]
	public class StubIQueryExecutor : StubBase<global::Remotion.Linq.IQueryExecutor>, global::Remotion.Linq.IQueryExecutor
	{
		/// <summary>
		/// Holds the ExecuteCollection delegates passed to ExecuteCollectionOf1QueryModel, possibly
		/// for several element types, for example one returning IEnumerable&lt;int&gt; and another
		/// returning IEnumerable&lt;string&gt;.
		/// </summary>
		private StubDelegateMap ___executeCollectionOf1QueryModels;
		/// <summary>
		/// Holds the ExecuteScalar delegates passed to ExecuteScalarOf1QueryModel, which are looked
		/// up by their result type T.
		/// </summary>
		private StubDelegateMap ___executeScalarOf1QueryModels;
		/// <summary>
		/// Holds the ExecuteSingle delegates passed to ExecuteSingleOf1QueryModelBoolean, which are
		/// looked up by their result type T.
		/// </summary>
		private StubDelegateMap ___executeSingleOf1QueryModelBooleans;

		/// <summary>
		/// Initializes a new instance of the <see cref="StubIQueryExecutor"/> class.
		/// </summary>
		public StubIQueryExecutor()
			: base()
		{
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteCollection(QueryModel queryModel)
		/// </summary>
		public void ExecuteCollectionOf1QueryModel<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.Generic.IEnumerable<T>> stub)
		{
			// The current map goes into Concat and the combined map is stored back, so earlier
			// registrations for other element types are carried forward.
			___executeCollectionOf1QueryModels = StubDelegateMap.Concat(___executeCollectionOf1QueryModels, stub);
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteScalar(QueryModel queryModel)
		/// </summary>
		public void ExecuteScalarOf1QueryModel<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, T> stub)
		{
			// Works like the collection registration, except that the delegate returns T directly,
			// so the map is keyed by Func<QueryModel, T>.
			___executeScalarOf1QueryModels = StubDelegateMap.Concat(___executeScalarOf1QueryModels, stub);
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteSingle(QueryModel queryModel, Boolean returnDefaultWhenEmpty)
		/// </summary>
		public void ExecuteSingleOf1QueryModelBoolean<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Boolean, T> stub)
		{
			// The registered delegate receives the same two arguments as the interface method,
			// including the returnDefaultWhenEmpty flag.
			___executeSingleOf1QueryModelBooleans = StubDelegateMap.Concat(___executeSingleOf1QueryModelBooleans, stub);
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteCollection(QueryModel queryModel)
		/// </summary>
		global::System.Collections.Generic.IEnumerable<T> global::Remotion.Linq.IQueryExecutor.ExecuteCollection<T>(global::Remotion.Linq.QueryModel queryModel)
		{
			// The observer is notified before any stubbed delegate runs, so it records the call
			// even when the delegate throws.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.Generic.IEnumerable<T>> __callParameters;
				// The method group conversion builds a delegate to this explicit implementation
				// closed over the current T, which the observer uses to identify the call.
				__callParameters = ((global::Remotion.Linq.IQueryExecutor)this).ExecuteCollection<T>;
				observer.Enter(typeof(global::Remotion.Linq.IQueryExecutor), __callParameters, queryModel);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.Generic.IEnumerable<T>> value;
			// The lookup key is the delegate type closed over T, so ExecuteCollection<int> finds a
			// delegate returning IEnumerable<int> but not one returning IEnumerable<long>.
			if (___executeCollectionOf1QueryModels.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Collections.Generic.IEnumerable<T>>>(out value))
			{
				return value(queryModel);
			}
			// When no matching delegate is found, the configured instance behavior decides the
			// outcome, given this stub and the method's full name.
			return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIQueryExecutor, global::System.Collections.Generic.IEnumerable<T>>(this, "Remotion.Linq.IQueryExecutor.ExecuteCollection");
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteScalar(QueryModel queryModel)
		/// </summary>
		T global::Remotion.Linq.IQueryExecutor.ExecuteScalar<T>(global::Remotion.Linq.QueryModel queryModel)
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, T> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryExecutor)this).ExecuteScalar<T>;
				observer.Enter(typeof(global::Remotion.Linq.IQueryExecutor), __callParameters, queryModel);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, T> value;
			// ExecuteScalar<int> matches only a delegate registered as Func<QueryModel, int>; a
			// Func<QueryModel, long> is a different key.
			if (___executeScalarOf1QueryModels.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, T>>(out value))
			{
				return value(queryModel);
			}
			return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIQueryExecutor, T>(this, "Remotion.Linq.IQueryExecutor.ExecuteScalar");
		}

		/// <summary>
		/// Sets the stub of IQueryExecutor.ExecuteSingle(QueryModel queryModel, Boolean returnDefaultWhenEmpty)
		/// </summary>
		T global::Remotion.Linq.IQueryExecutor.ExecuteSingle<T>(global::Remotion.Linq.QueryModel queryModel, global::System.Boolean returnDefaultWhenEmpty)
		{
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if ((observer != null))
			{
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Boolean, T> __callParameters;
				__callParameters = ((global::Remotion.Linq.IQueryExecutor)this).ExecuteSingle<T>;
				observer.Enter(typeof(global::Remotion.Linq.IQueryExecutor), __callParameters, queryModel, returnDefaultWhenEmpty);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Boolean, T> value;
			// returnDefaultWhenEmpty is handed to the delegate unchanged; the stub itself does not
			// act on it.
			if (___executeSingleOf1QueryModelBooleans.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::System.Boolean, T>>(out value))
			{
				return value(queryModel, returnDefaultWhenEmpty);
			}
			// The method name string is what the behavior receives, so the scalar and single
			// fallbacks can be told apart even though both return T.
			return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIQueryExecutor, T>(this, "Remotion.Linq.IQueryExecutor.ExecuteSingle");
		}
	}
}
