/*
 * Subclass of ChoiceResultOperatorBase whose overrides of Clone, TransformExpressions and the
 * generic ExecuteInMemory send each call through the same three steps: report it to the instance
 * observer if one is present, run the test-supplied delegate if one is set, and otherwise ask the
 * instance behavior for a result. Clone and TransformExpressions read their delegates from public
 * fields, while ExecuteInMemory delegates live in a StubDelegateMap filled by
 * ExecuteInMemoryOf1StreamedSequence. When left null, behavior and observer fall back to the
 * global defaults.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of ChoiceResultOperatorBase")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase))]
    public class StubChoiceResultOperatorBase : global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Clauses.ResultOperators.ChoiceResultOperatorBase>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Sets the stub of ChoiceResultOperatorBase.Clone(CloneContext context)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext;

        /// <summary>
        /// Sets the stub of ChoiceResultOperatorBase.TransformExpressions(Func`2 transformation)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        /// <summary>
        /// Backing store for CallBase; false until a test sets it.
        /// </summary>
        private bool @___callBase;
        
        /// <summary>
        /// Holds the ExecuteInMemory delegates; stays null until the first
        /// ExecuteInMemoryOf1StreamedSequence call, which is why the lookup tests it for null
        /// first.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap @___executeInMemoryOf1StreamedSequences;
        
        /// <summary>
        /// Per-instance behavior; null means the getter supplies the global current behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior @___instanceBehavior;
        
        /// <summary>
        /// Per-instance observer; null means the getter supplies the global current observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver @___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubChoiceResultOperatorBase(bool returnDefaultWhenEmpty) : 
                base(returnDefaultWhenEmpty)
        {
            // Runs after the base constructor has received returnDefaultWhenEmpty; InitializeStub
            // has an empty body, so construction leaves every hook, the map, behavior and observer
            // unset.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase
        {
            // Returns the stored flag as is.
            get
            {
                return this.@___callBase;
            }
            // Stores the flag; the overrides shown here do not read it.
            set
            {
                this.@___callBase = value;
            }
        }
        
        /// <summary>
        /// Sets the stub of ResultOperatorBase.ExecuteInMemory&lt;T&gt;(StreamedSequence input)
        /// </summary>
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> stub)
        {
            // Concat appends to the existing map, or starts one when the field is still null; the
            // map is reassigned to the field because Concat returns it.
            this.@___executeInMemoryOf1StreamedSequences = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.@___executeInMemoryOf1StreamedSequences, stub);
        }
        
        /// <summary>
        /// Empty body; the constructor still calls it.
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
                // GetValueOrCurrent returns the stored behavior, or the global StubBehaviors
                // current behavior when none was set, so assigning null restores the default.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(@___instanceBehavior);
            }
            set
            {
                // Accepts null, which brings back the global fallback on the next read.
                @___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Same fallback rule as InstanceBehavior, using the global StubObservers current
                // observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(@___instanceObserver);
            }
            set
            {
                // Accepts null, which brings back the global observer on the next read.
                @___instanceObserver = value;
            }
        }

        /// <summary>
        /// Order matters: the observer hears of the call before the hook or fallback runs, so an
        /// observed call is recorded even if the hook then throws.
        /// </summary>
        public override global::Remotion.Linq.Clauses.ResultOperatorBase Clone(global::Remotion.Linq.Clauses.CloneContext cloneContext)
        {
            // Read through the IStubObservable interface, so the null-to-global fallback of
            // InstanceObserver applies.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // A delegate to this very method is passed so the observer knows which member was
                // entered.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.Clone);
                // The declaring type passed is ResultOperatorBase, followed by the call's
                // argument.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, cloneContext);
            }
            // Copied to a local once, so the null test and the invocation use the same delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> hookDelegate = this.CloneCloneContext;
            if ((hookDelegate != null))
            {
                // When a hook is set its result is returned directly and the behavior is never
                // consulted.
                return hookDelegate(cloneContext);
            }
            // Without a hook, the instance behavior decides the result for the member named Clone.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubChoiceResultOperatorBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "Clone");
        }

        /// <summary>
        /// Same observer, hook and fallback sequence as Clone, for a method with no return value.
        /// </summary>
        public override void TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(this.TransformExpressions);
                // Reported with ResultOperatorBase as the declaring type.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, transformation);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> hookDelegate = this.TransformExpressionsFuncOfExpressionExpression;
            if ((hookDelegate != null))
            {
                // The hook receives the caller's transformation callback unchanged.
                hookDelegate(transformation);
                // Returning here keeps the behavior's VoidResult from also running after a hook.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubChoiceResultOperatorBase>(this, "TransformExpressions");
        }

        /// <summary>
        /// The StreamedValue return type distinguishes this override from the sequence-returning
        /// one of the sequence stub.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.StreamedValue ExecuteInMemory<T>(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence input)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(this.ExecuteInMemory<T>);
                // Here the declaring type reported to the observer is
                // ValueFromSequenceResultOperatorBase, not ResultOperatorBase.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), callDelegate, input);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> hookDelegate;
            // The map is asked for a delegate of type Func<StreamedSequence, StreamedValue>; this
            // type does not mention T, and the lookup only runs once something has been
            // registered.
            if ((this.___executeInMemoryOf1StreamedSequences != null) && this.___executeInMemoryOf1StreamedSequences.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>>(out hookDelegate))
            {
                // A found delegate is given the input sequence and its StreamedValue is returned
                // as is.
                return hookDelegate(input);
            }
            // With no registered delegate, the instance behavior supplies the result for
            // ExecuteInMemory.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubChoiceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(this, "ExecuteInMemory");
        }
    }
}
