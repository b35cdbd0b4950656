/*
 * Stands in for SequenceTypePreservingResultOperatorBase in tests. Each of its three overrides
 * first reports the call to an observer, then runs a delegate the test has supplied, and otherwise
 * asks the stub behavior for a result. Clone and TransformExpressions read their delegate from a
 * public field. ExecuteInMemory reads its delegate from a map filled by
 * ExecuteInMemoryOf1StreamedSequence. The observer and behavior come from the instance when set
 * and from the current defaults otherwise, so a test assigns them before calling the overridden
 * members.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq.Clauses.StreamedData;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Clauses.ResultOperators.SequenceTypePreservingResultOperatorBase</summary>
    [DebuggerDisplay("Stub of SequenceTypePreservingResultOperatorBase")]
    [DebuggerNonUserCode]
    [StubClass(typeof(SequenceTypePreservingResultOperatorBase))]
    public class StubSequenceTypePreservingResultOperatorBase : SequenceTypePreservingResultOperatorBase, IStub<SequenceTypePreservingResultOperatorBase>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the stub should call the base type.</summary>
        public bool CallBase { get { return ___callBase; } set { ___callBase = value;} }
        private bool ___callBase;

        /// <summary>Sets the stub of Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<CloneContext, ResultOperatorBase> CloneCloneContext;

        /// <summary>Sets the stub of TransformExpressions(Func&lt;Expression, Expression&gt; transformation)</summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression;

        /// <summary>
        /// Stays null until InstanceBehavior is assigned; until then the getter hands back the
        /// current default behavior instead.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Stays null until InstanceObserver is assigned; until then the getter falls back to the
        /// current default observer.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Collects every delegate registered through ExecuteInMemoryOf1StreamedSequence and stays
        /// null until the first registration, which is why ExecuteInMemory checks it for null
        /// before looking anything up.
        /// </summary>
        private StubDelegateMap ___executeInMemoryOf1StreamedSequences;

        /// <summary>Sets the stub of SequenceTypePreservingResultOperatorBase.ExecuteInMemory{T}(StreamedSequence input)</summary>
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedSequence> stub) {
            // Concat adds the stub to the map already built rather than replacing it. T is not
            // passed along, so registrations made with different type arguments all go in under
            // the same delegate type.
            ___executeInMemoryOf1StreamedSequences = StubDelegateMap.Concat(___executeInMemoryOf1StreamedSequences, stub);
        }

        /// <summary>Initializes the stub.</summary>
        public StubSequenceTypePreservingResultOperatorBase() {
            InitializeStub();
        }

        private void InitializeStub() {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior { get { return StubBehaviors.GetValueOrCurrent( ___instanceBehavior); } set { ___instanceBehavior = value; } }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver { get { return StubObservers.GetValueOrCurrent(___instanceObserver); } set { ___instanceObserver = value; } }

        /// <summary>
        /// Lets a test replace Clone: the observer first, then the CloneCloneContext field, then
        /// the behavior.
        /// </summary>
        public override global::Remotion.Linq.Clauses.ResultOperatorBase Clone(global::Remotion.Linq.Clauses.CloneContext cloneContext)
        {
            // The observer is read through the IStubObservable interface, so the fallback to the
            // current default applies; when that yields null the call is simply not reported.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // Wraps this method itself as the delegate handed to the observer together with
                // the argument. This runs before the hook, so the call is reported even if the
                // hook then throws.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.Clone);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, cloneContext);
            }
            // Reads the field once, so the null check and the call below use the same delegate
            // even if the field is reassigned in between.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> hookDelegate = this.CloneCloneContext;
            if ((hookDelegate != null))
            {
                return hookDelegate(cloneContext);
            }
            // With no hook set, the behavior in force decides what Clone returns or whether it
            // throws.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubSequenceTypePreservingResultOperatorBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "Clone");
        }

        public override void TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(this.TransformExpressions);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, transformation);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> hookDelegate = this.TransformExpressionsFuncOfExpressionExpression;
            if ((hookDelegate != null))
            {
                hookDelegate(transformation);
                // Returning here keeps the behavior from also being consulted once the hook has
                // handled the call.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubSequenceTypePreservingResultOperatorBase>(this, "TransformExpressions");
        }

        /// <summary>
        /// The override is generic in T, but T only shapes the delegate built for the observer; it
        /// plays no part in the map lookup.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.StreamedSequence ExecuteInMemory<T>(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence input)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(this.ExecuteInMemory<T>);
                // Reported under SequenceFromSequenceResultOperatorBase, whereas Clone and
                // TransformExpressions report ResultOperatorBase.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase), callDelegate, input);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> hookDelegate;
            // The lookup is keyed only by the delegate type Func<StreamedSequence,
            // StreamedSequence>. The null check skips it entirely when nothing has been
            // registered.
            if ((this.___executeInMemoryOf1StreamedSequences != null) && this.___executeInMemoryOf1StreamedSequences.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>>(out hookDelegate))
            {
                return hookDelegate(input);
            }
            // When no matching delegate is found, the behavior decides the StreamedSequence
            // returned for ExecuteInMemory, or throws.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubSequenceTypePreservingResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(this, "ExecuteInMemory");
        }
    }
}
