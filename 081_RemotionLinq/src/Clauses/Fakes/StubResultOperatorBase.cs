/*
 * Provides a test double of ResultOperatorBase whose four overrides (Clone, ExecuteInMemory,
 * GetOutputDataInfo and TransformExpressions) take the same route. Each first reports the call to
 * an observer if there is one. It then runs the matching public delegate field if a test has
 * assigned it, and otherwise defers to the instance behavior, keyed by the method's name. Tests
 * steer results by assigning those delegate fields. The observer and behavior come from the
 * InstanceObserver and InstanceBehavior properties, which resolve unset backing fields through the
 * Fakes helper classes.
 */
namespace Remotion.Linq.Clauses.Fakes
{
    using global::Remotion.Linq.Clauses;
    using global::Remotion.Linq.Clauses.StreamedData;
    using global::System;
    using global::System.Diagnostics;
    using global::System.Linq.Expressions;
    using global::Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    /// Fake for <see cref="ResultOperatorBase"/> exposing testable methods for members with default implementation.
    /// <para>
    /// Stubs add observation, intercepion and argument validation pattern to public
    /// virtual or abstract members and constructors of types
    /// so indirect inputs and outputs can be controlled by unit tests.
    /// </para>
    /// </summary>
    /// <ProxyGenerationInitiator>Microsoft.QualityTools.Testing.Fakes.Stubs.StubsGenerator</ProxyGenerationInitiator>
    [DebuggerDisplay("Stub of ResultOperatorBase")]
    [StubClass(typeof(ResultOperatorBase))]
    [DebuggerNonUserCode]
    public class StubResultOperatorBase : ResultOperatorBase, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<ResultOperatorBase>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StubResultOperatorBase"/> class.
        /// </summary>
        public StubResultOperatorBase()
        {
            // InitializeStub has an empty body, so a new stub starts with every hook field, the
            // behavior field and the observer field at their default null values.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Gets or sets a value specifying whether the base class should be called for methods with default implementation.
        /// </summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>
        /// Hook for Clone: when it is non-null, its return value replaces the stub's result
        /// entirely, and it receives the same CloneContext the caller passed in.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CloneCloneContext;
        
        public override ResultOperatorBase Clone(CloneContext cloneContext)
        {
            // The cast goes through the IStubObservable interface member, which this class
            // implements with its public InstanceObserver property.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                // A delegate bound to this same method is handed to Enter, together with the
                // declaring type ResultOperatorBase and the argument, so the observer can record
                // which member was called; this happens before the hook runs, so calls are seen
                // even when a hook supplies the result.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.Clone);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, cloneContext);
            }
            // Copying the field into a local before the null check means a hook cleared by another
            // thread between the check and the call cannot lead to invoking null.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.CloneContext, global::Remotion.Linq.Clauses.ResultOperatorBase> hookDelegate = this.CloneCloneContext;
            if ((hookDelegate != null))
            {
                return hookDelegate(cloneContext);
            }
            // With no hook assigned, the result comes from the instance behavior under the string
            // name "Clone"; whether that yields a value or throws depends on the behavior in
            // effect.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubResultOperatorBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "Clone");
        }
        
        /// <summary>
        /// Hook for ExecuteInMemory: it receives the input streamed data, and its return value is
        /// passed back unchanged as the method's result.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> ExecuteInMemoryIStreamedData;
        
        public override IStreamedData ExecuteInMemory(IStreamedData input)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(this.ExecuteInMemory);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, input);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedData, global::Remotion.Linq.Clauses.StreamedData.IStreamedData> hookDelegate = this.ExecuteInMemoryIStreamedData;
            // For example, a test that sets this field to a lambda returning its input turns
            // ExecuteInMemory into an identity step, while leaving it null routes the call to the
            // behavior under "ExecuteInMemory".
            if ((hookDelegate != null))
            {
                return hookDelegate(input);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedData>(this, "ExecuteInMemory");
        }
        
        /// <summary>
        /// Hook for GetOutputDataInfo: it takes the input data info and returns the info reported
        /// as this operator's output.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> GetOutputDataInfoIStreamedDataInfo;
        
        public override IStreamedDataInfo GetOutputDataInfo(IStreamedDataInfo inputInfo)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((instanceObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> callDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this.GetOutputDataInfo);
                instanceObserver.Enter(typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), callDelegate, inputInfo);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo> hookDelegate = this.GetOutputDataInfoIStreamedDataInfo;
            if ((hookDelegate != null))
            {
                return hookDelegate(inputInfo);
            }
            // The same fallback as the other overrides, keyed by "GetOutputDataInfo", so the
            // behavior can tell which member it is answering for.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubResultOperatorBase, global::Remotion.Linq.Clauses.StreamedData.IStreamedDataInfo>(this, "GetOutputDataInfo");
        }
        
        private void InitializeStub()
        {
        }
        
        private bool ___callBase;
        
        /// <summary>
        /// Both backing fields hold per-instance overrides; while they are null, the property
        /// getters below resolve a value through the library helpers instead.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // The possibly null field is passed to StubBehaviors.GetValueOrCurrent, so an
                // unset field is resolved by that helper rather than returned as is; the fallback
                // paths in every override read the behavior through this getter.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Same pattern as InstanceBehavior but for observers; each override reads this
                // once per call to decide whether to report the call to Enter.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Hook for TransformExpressions: because the method is void, the Action is only invoked
        /// for its effect on the given transformation function.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>> TransformExpressionsFuncOfExpressionExpression;
        
        public override void TransformExpressions(Func<Expression, Expression> transformation)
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
                // The early return keeps VoidResult from also running after the hook, so an
                // assigned hook fully replaces the default handling rather than adding to it.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubResultOperatorBase>(this, "TransformExpressions");
        }
    }
}
