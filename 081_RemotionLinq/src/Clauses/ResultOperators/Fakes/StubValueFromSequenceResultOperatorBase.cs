/*
 * Stands in for ValueFromSequenceResultOperatorBase in tests, overriding four members the same
 * way. Each override first reports the call and its argument to an observer. It then runs a
 * test-supplied delegate if one is present, and otherwise asks the stub behavior for the result.
 * Clone, GetOutputDataInfo and TransformExpressions take their delegate from public fields
 * assigned directly. ExecuteInMemory instead looks in a delegate map that only
 * ExecuteInMemoryOf1StreamedSequence fills. Observer and behavior are per instance when set and
 * fall back to the current defaults otherwise, so tests configure them before exercising the stub.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Remotion.Linq.Clauses.StreamedData;
using System;
using System.Diagnostics;
using System.Linq.Expressions;

namespace Remotion.Linq.Clauses.ResultOperators.Fakes
{
    /// <summary>Stub type of Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase</summary>
    [DebuggerDisplay("Stub of ValueFromSequenceResultOperatorBase")]
    [DebuggerNonUserCode]
    [StubClass(typeof(ValueFromSequenceResultOperatorBase))]
    public class StubValueFromSequenceResultOperatorBase : ValueFromSequenceResultOperatorBase, IStub<ValueFromSequenceResultOperatorBase>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the stub should call the base type.</summary>
        public bool CallBase { get { return ___callBase; } set { ___callBase = value;} }
        private bool ___callBase;

        /// <summary>Sets the stub of Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<CloneContext, ResultOperatorBase> CloneCloneContext;

        /// <summary>Sets the stub of GetOutputDataInfo(IStreamedDataInfo inputInfo)</summary>
        public FakesDelegates.Func<IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo;

        /// <summary>Sets the stub of TransformExpressions(Func&lt;Expression, Expression&gt; transformation)</summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression;

        /// <summary>
        /// Null until InstanceBehavior is set; until then the getter supplies the current default
        /// behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null until InstanceObserver is set; until then the getter supplies the current default
        /// observer.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Holds the delegates registered for ExecuteInMemory and is null until the first
        /// registration, which ExecuteInMemory tests before any lookup.
        /// </summary>
        private StubDelegateMap ___executeInMemoryOf1StreamedSequences;

        /// <summary>Sets the stub of ValueFromSequenceResultOperatorBase.ExecuteInMemory{T}(StreamedSequence input)</summary>
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedValue> stub) {
            // Concat adds the stub to whatever was already registered instead of replacing it. T
            // never reaches the map, so stubs registered with different type arguments share one
            // delegate type.
            ___executeInMemoryOf1StreamedSequences = StubDelegateMap.Concat(___executeInMemoryOf1StreamedSequences, stub);
        }

        /// <summary>Initializes the stub.</summary>
        public StubValueFromSequenceResultOperatorBase() {
            InitializeStub();
        }

        private void InitializeStub() {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior { get { return StubBehaviors.GetValueOrCurrent( ___instanceBehavior); } set { ___instanceBehavior = value; } }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver { get { return StubObservers.GetValueOrCurrent(___instanceObserver); } set { ___instanceObserver = value; } }

        /// <summary>
        /// Lets a test replace Clone; the order is observer, then the CloneCloneContext field, then
        /// the behavior.
        /// </summary>
        public override global::Remotion.Linq.Clauses.ResultOperatorBase Clone(global::Remotion.Linq.Clauses.CloneContext cloneContext)
        {
            // The observer is read through IStubObservable so the default fallback applies; a null
            // result means the call goes unreported.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // This method itself becomes the delegate given to the observer. Because this
                // happens before the hook runs, a call is reported even when the hook throws.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.Clone);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, cloneContext);
            }
            // The field is read once, so the null check and the invocation see the same delegate.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> hookDelegate = this.CloneCloneContext;
            if ((hookDelegate != null))
            {
                return hookDelegate(cloneContext);
            }
            // With no hook set, the behavior in force decides what Clone returns or whether it
            // throws.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubValueFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "Clone");
        }

        /// <summary>
        /// Lets a test control the output data info computed from the input info; the observer sees
        /// the input before the hook or the behavior does.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo GetOutputDataInfo(global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo inputInfo)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this.GetOutputDataInfo);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, inputInfo);
            }
            // Reads GetOutputDataInfoIStreamedDataInfo once; whatever that delegate returns for
            // inputInfo is passed back unchanged.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> hookDelegate = this.GetOutputDataInfoIStreamedDataInfo;
            if ((hookDelegate != null))
            {
                return hookDelegate(inputInfo);
            }
            // Without a hook, the IStreamedDataInfo result for GetOutputDataInfo is left to the
            // behavior, which may also throw.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubValueFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, "GetOutputDataInfo");
        }

        public override void TransformExpressions(global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> transformation)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // The delegate wrapping this method and the transformation argument are what the
                // observer records for the call.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>>(this.TransformExpressions);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, transformation);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> hookDelegate = this.TransformExpressionsFuncOfExpressionExpression;
            if ((hookDelegate != null))
            {
                hookDelegate(transformation);
                // Returning after the hook ensures the behavior is not consulted as well, so a
                // hook fully replaces the call.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubValueFromSequenceResultOperatorBase>(this, "TransformExpressions");
        }

        /// <summary>
        /// Generic in T, yet T only shapes the observer's delegate. The map lookup below ignores
        /// it, so one registered stub answers calls for every T.
        /// </summary>
        public override global::Remotion.Linq.Clauses.StreamedData.StreamedValue ExecuteInMemory<T>(global::Remotion.Linq.Clauses.StreamedData.StreamedSequence input)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(this.ExecuteInMemory<T>);
                // Reported under ValueFromSequenceResultOperatorBase, while the other three
                // overrides report ResultOperatorBase.
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperators.ValueFromSequenceResultOperatorBase), callDelegate, input);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue> hookDelegate;
            // The lookup is keyed by the delegate type Func<StreamedSequence, StreamedValue>
            // alone. The null check spares it when nothing has been registered.
            if ((this.___executeInMemoryOf1StreamedSequences != null) && this.___executeInMemoryOf1StreamedSequences.TryGetValue<global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.StreamedSequence, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>>(out hookDelegate))
            {
                return hookDelegate(input);
            }
            // When no matching delegate is found, the behavior decides the StreamedValue returned
            // for ExecuteInMemory, or throws.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubValueFromSequenceResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.StreamedValue>(this, "ExecuteInMemory");
        }
    }
}
