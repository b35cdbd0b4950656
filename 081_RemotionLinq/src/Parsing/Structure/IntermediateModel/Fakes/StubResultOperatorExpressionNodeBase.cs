/*
 * Stands in for ResultOperatorExpressionNodeBase in tests, overriding CreateResultOperator and
 * Resolve. Both overrides follow the same order. They first report the call to the instance
 * observer when one is present, passing a delegate bound to the method and its arguments. Then
 * they return the result of the matching public delegate field if it is non-null, and otherwise
 * the result InstanceBehavior supplies for the member name. Neither override branches on CallBase.
 * The constructor forwards parseInfo and the two optional lambdas to the base type unchanged.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IntermediateModel.ResultOperatorExpressionNodeBase</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ResultOperatorExpressionNodeBase))]
    [DebuggerDisplay("Stub of ResultOperatorExpressionNodeBase")]
    [DebuggerNonUserCode()]
    public class StubResultOperatorExpressionNodeBase : global::Remotion.Linq.Parsing.Structure.IntermediateModel.ResultOperatorExpressionNodeBase, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ResultOperatorExpressionNodeBase>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>Sets the stub of ResultOperatorExpressionNodeBase.CallBase()</summary>
        public bool CallBase {
            // Plain read of the backing field. It is false on a new instance because the
            // constructor never assigns it.
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        /// <returns>The instance behavior.</returns>
        public IStubBehavior InstanceBehavior {
            // Falls back to the library's current default behavior while ___instanceBehavior is
            // null.
            get {
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>Gets or sets the instance observer.</summary>
        /// <returns>The instance observer.</returns>
        public IStubObserver InstanceObserver {
            // Falls back to the library's current observer while the field is null, and that
            // observer may be null too.
            get {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        /// <summary>Sets the stub of ResultOperatorExpressionNodeBase.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext;
        /// <summary>Sets the stub of ResultOperatorExpressionNodeBase.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext;
        /// <summary>Sets the stub of ResultOperatorExpressionNodeBase.SetResultTypeOverride(QueryModel queryModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> SetResultTypeOverrideQueryModel;
        /// <summary>Sets the stub of ResultOperatorExpressionNodeBase.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext;
        /// <summary>
        /// Backing state for the CallBase, InstanceBehavior and InstanceObserver properties, all at
        /// default values after construction.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>Initializes a new instance</summary>
        public StubResultOperatorExpressionNodeBase(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo parseInfo, global::System.Linq.Expressions.LambdaExpression optionalPredicate, global::System.Linq.Expressions.LambdaExpression optionalSelector) : 
                base(parseInfo, optionalPredicate, optionalSelector) {
            // The base constructor receives parseInfo, optionalPredicate and optionalSelector
            // first. InitializeStub is then called and, being empty, changes nothing.
            this.InitializeStub();
        }
        protected override global::Remotion.Linq.Clauses.ResultOperatorBase CreateResultOperator(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext clauseGenerationContext) {
            // Notifying the observer before choosing a result means every call is reported,
            // whichever path later produces the operator.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(this.CreateResultOperator);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ResultOperatorExpressionNodeBase), d1, clauseGenerationContext);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> wrapped;
            // Copying the field into a local means the null check and the call use the same
            // delegate instance.
            wrapped = CreateResultOperatorClauseGenerationContext;
            if ((wrapped != null)) {
                return wrapped(clauseGenerationContext);
            }
            // With no delegate, the ResultOperatorBase comes from InstanceBehavior.Result under
            // the name "CreateResultOperator".
            return ((IStub)(this)).InstanceBehavior.Result<StubResultOperatorExpressionNodeBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "CreateResultOperator");
        }
        public override global::System.Linq.Expressions.Expression Resolve(global::System.Linq.Expressions.ParameterExpression inputParameter, global::System.Linq.Expressions.Expression expressionToBeResolved, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(this.Resolve);
                // The type passed to the observer here is MethodCallExpressionNodeBase, whereas
                // CreateResultOperator passes ResultOperatorExpressionNodeBase.
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase), d1, inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> wrapped;
            wrapped = ResolveParameterExpressionExpressionClauseGenerationContext;
            // A set delegate receives inputParameter, expressionToBeResolved and
            // clauseGenerationContext as given, and its return value is passed straight back.
            if ((wrapped != null)) {
                return wrapped(inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            // The fallback result comes from InstanceBehavior.Result for "Resolve". The base
            // implementation is never reached from this override.
            return ((IStub)(this)).InstanceBehavior.Result<StubResultOperatorExpressionNodeBase, global::System.Linq.Expressions.Expression>(this, "Resolve");
        }
        /// <summary>
        /// Empty body, so it adds no setup beyond what the field defaults provide.
        /// </summary>
        private void InitializeStub() {
        }
    }
}
