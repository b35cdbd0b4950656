/*
 * Subclass of SequenceFromSequenceResultOperatorBase that lets a test script Clone,
 * GetOutputDataInfo, TransformExpressions and the generic ExecuteInMemory. Every override first
 * reports the call to the instance observer, then runs the matching test delegate, and only when
 * no delegate is set falls back to the instance behavior. Three of the delegates are public fields
 * that a test assigns directly; the ExecuteInMemory ones are added through
 * ExecuteInMemoryOf1StreamedSequence into a StubDelegateMap that starts out null. Behavior and
 * observer read through to the global defaults until set.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>
    /// Stub type of Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of SequenceFromSequenceResultOperatorBase")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase))]
    public class StubSequenceFromSequenceResultOperatorBase : global::Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Sets the stub of SequenceFromSequenceResultOperatorBase.Clone(CloneContext context)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext;

        /// <summary>
        /// Sets the stub of SequenceFromSequenceResultOperatorBase.GetOutputDataInfo(IStreamedDataInfo inputInfo)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo;

        /// <summary>
        /// Sets the stub of SequenceFromSequenceResultOperatorBase.TransformExpressions(Func`2 transformation)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        /// <summary>
        /// Backing store for CallBase, false by default.
        /// </summary>
        private bool @___callBase;
        
        /// <summary>
        /// Map of ExecuteInMemory delegates; null until a first registration, so ExecuteInMemory
        /// checks it before looking anything up.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap @___executeInMemoryOf1StreamedSequences;
        
        /// <summary>
        /// Stored behavior; null makes the getter return the global current behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior @___instanceBehavior;
        
        /// <summary>
        /// Stored observer; null makes the getter return the global current observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver @___instanceObserver;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubSequenceFromSequenceResultOperatorBase() : 
                base()
        {
            // InitializeStub has an empty body, so a new stub starts with no hooks, an empty map
            // field and null behavior and observer.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
        /// </summary>
        public bool CallBase
        {
            // Returns the stored flag.
            get
            {
                return this.@___callBase;
            }
            // Stores the flag; none of the overrides in this class read it.
            set
            {
                this.@___callBase = value;
            }
        }
        
        /// <summary>
        /// Sets the stub of ResultOperatorBase.ExecuteInMemory&lt;T&gt;(StreamedSequence input)
        /// </summary>
        public void ExecuteInMemoryOf1StreamedSequence<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> stub)
        {
            // Each call appends through Concat and writes the returned map back, so earlier
            // registrations stay in the map. Example: two calls, for int and for string, leave a
            // map holding both delegates, both of type Func<StreamedSequence, StreamedSequence>.
            this.@___executeInMemoryOf1StreamedSequences = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.@___executeInMemoryOf1StreamedSequences, stub);
        }
        
        /// <summary>
        /// Empty body, called once from the constructor.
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
                // Returns the stored behavior or, when it is null, StubBehaviors' current one.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(@___instanceBehavior);
            }
            set
            {
                // Setting null hands the decision back to the global behavior.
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
                // Returns the stored observer or, when it is null, StubObservers' current one.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(@___instanceObserver);
            }
            set
            {
                // Setting null hands observation back to the global observer.
                @___instanceObserver = value;
            }
        }

        /// <summary>
        /// Observer first, then the CloneCloneContext hook, then the behavior; a set hook
        /// short-circuits the behavior entirely.
        /// </summary>
        public override global::Remotion.Linq.Clauses.ResultOperatorBase Clone(global::Remotion.Linq.Clauses.CloneContext cloneContext)
        {
            // Going through IStubObservable applies the fallback to the global observer.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // The observer is given a delegate bound to this Clone so it can identify the
                // member entered.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.Clone);
                // ResultOperatorBase is reported as the declaring type, followed by the clone
                // context.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, cloneContext);
            }
            // Read once into a local so the null check and the call see the same delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> hookDelegate = this.CloneCloneContext;
            if ((hookDelegate != null))
            {
                // The hook's ResultOperatorBase is returned unchanged.
                return hookDelegate(cloneContext);
            }
            // No hook: the behavior produces the value for the member named Clone.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubSequenceFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "Clone");
        }

        /// <summary>
        /// Same sequence for GetOutputDataInfo, whose hook maps the input info to the output info.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo GetOutputDataInfo(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo inputInfo)
        {
            // Observer read through the interface, so the global one is used when none was set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this.GetOutputDataInfo);
                // Reported under ResultOperatorBase with inputInfo as the argument.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, inputInfo);
            }
            // Taken from the public GetOutputDataInfoIStreamedDataInfo field.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> hookDelegate = this.GetOutputDataInfoIStreamedDataInfo;
            if ((hookDelegate != null))
            {
                // Example: a hook written as info => info makes the stub report the input info as
                // its output.
                return hookDelegate(inputInfo);
            }
            // No hook: the behavior decides what GetOutputDataInfo returns.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubSequenceFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, "GetOutputDataInfo");
        }

        /// <summary>
        /// Void method, so the fallback is the behavior's VoidResult instead of Result.
        /// </summary>
        public override void TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            // Observer read through IStubObservable, with the usual global fallback.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(this.TransformExpressions);
                // Reported under ResultOperatorBase with the transformation callback as the
                // argument.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, transformation);
            }
            // Taken from the public TransformExpressionsFuncOfExpressionExpression field.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> hookDelegate = this.TransformExpressionsFuncOfExpressionExpression;
            if ((hookDelegate != null))
            {
                // The caller's transformation is passed straight to the hook.
                hookDelegate(transformation);
                // Stops here so VoidResult does not also run after the hook.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubSequenceFromSequenceResultOperatorBase>(this, "TransformExpressions");
        }

        /// <summary>
        /// Overrides the base ExecuteInMemory&lt;T&gt; for sequence input and sequence output; T
        /// only shapes the observer's delegate and does not affect the lookup.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.StreamedSequence ExecuteInMemory<T>(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence input)
        {
            // Observer read through the interface, so the global one applies when none was set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // The observer receives a delegate to this method closed over the current T.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(this.ExecuteInMemory<T>);
                // The declaring type reported here is SequenceFromSequenceResultOperatorBase,
                // unlike the ResultOperatorBase used by the other overrides.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperators.SequenceFromSequenceResultOperatorBase), callDelegate, input);
            }
            // Filled by TryGetValue when the map holds a delegate of the requested type.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence> hookDelegate;
            // The null check comes first because the map field stays null until
            // ExecuteInMemoryOf1StreamedSequence is called.
            if ((this.___executeInMemoryOf1StreamedSequences != null) && this.___executeInMemoryOf1StreamedSequences.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>>(out hookDelegate))
            {
                // The delegate found in the map gets the input, and its StreamedSequence is
                // returned unchanged.
                return hookDelegate(input);
            }
            // Nothing registered: the instance behavior supplies the result for ExecuteInMemory.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubSequenceFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedSequence>(this, "ExecuteInMemory");
        }
    }
}
