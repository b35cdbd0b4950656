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
        /// <summary>
        /// Defaults to false; base members are not used unless a test turns this on.
        /// </summary>
        private bool ___callBase;

        /// <summary>Sets the stub of Clone(CloneContext cloneContext)</summary>
        public FakesDelegates.Func<CloneContext, ResultOperatorBase> CloneCloneContext;

        /// <summary>Sets the stub of GetOutputDataInfo(IStreamedDataInfo inputInfo)</summary>
        public FakesDelegates.Func<IStreamedDataInfo, IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo;

        /// <summary>Sets the stub of TransformExpressions(Func&lt;Expression, Expression&gt; transformation)</summary>
        public FakesDelegates.Action<Func<Expression, Expression>> TransformExpressionsFuncOfExpressionExpression;

        /// <summary>
        /// Null until InstanceBehavior is set; the getter falls back through
        /// StubBehaviors.GetValueOrCurrent instead of handing out null.
        /// </summary>
        private IStubBehavior ___instanceBehavior;

        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Unassigned until ExecuteInMemoryOf1StreamedSequence is first called, and it grows with
        /// each further call.
        /// </summary>
        private StubDelegateMap ___executeInMemoryOf1StreamedSequences;

        /// <summary>Sets the stub of ValueFromSequenceResultOperatorBase.ExecuteInMemory{T}(StreamedSequence input)</summary>
        public void ExecuteInMemoryOf1StreamedSequence<T>(FakesDelegates.Func<StreamedSequence, StreamedValue> stub) {
            // Unlike the sequence-preserving stub, the delegate here turns a StreamedSequence into
            // a StreamedValue; the Concat result replaces the field so earlier registrations
            // survive.
            ___executeInMemoryOf1StreamedSequences = StubDelegateMap.Concat(___executeInMemoryOf1StreamedSequences, stub);
        }

        /// <summary>Initializes the stub.</summary>
        public StubValueFromSequenceResultOperatorBase() {
            // No delegates are set up here because InitializeStub has an empty body.
            InitializeStub();
        }

        private void InitializeStub() {
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior { get { return StubBehaviors.GetValueOrCurrent( ___instanceBehavior); } set { ___instanceBehavior = value; } }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver { get { return StubObservers.GetValueOrCurrent(___instanceObserver); } set { ___instanceObserver = value; } }
    }
}
