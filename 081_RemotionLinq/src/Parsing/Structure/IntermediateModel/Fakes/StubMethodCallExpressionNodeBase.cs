/*
 * Stands in for MethodCallExpressionNodeBase in tests, letting a test replace four of its
 * overridable steps with delegates and watch the calls. Each of the four overrides follows one
 * order: it reports the call to the instance observer when one is present, then runs the matching
 * public delegate field if that field is non-null, and otherwise falls back. SetResultTypeOverride
 * and WrapQueryModelAfterEndOfQuery fall back first to the base implementation when CallBase is
 * true. ApplyNodeSpecificSemantics and Resolve go straight to InstanceBehavior. The three private
 * fields are the only state, and a test sets them through the public properties.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase))]
    [DebuggerDisplay("Stub of MethodCallExpressionNodeBase")]
    [DebuggerNonUserCode()]
    public class StubMethodCallExpressionNodeBase : global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>Sets the stub of MethodCallExpressionNodeBase.CallBase()</summary>
        public bool CallBase {
            // Reading the flag has no side effect. It is consulted by SetResultTypeOverride and
            // WrapQueryModelAfterEndOfQuery, and only after their delegate fields turn out to be
            // null.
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
            // When ___instanceBehavior is still null, the library's current default behavior is
            // returned in its place. That is why an unconfigured stub still has a behavior to fall
            // back on.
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
            // Same fallback as InstanceBehavior: an unset field yields the library's current
            // observer, which may itself be null, and the overrides check for that.
            get {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        /// <summary>Sets the stub of MethodCallExpressionNodeBase.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext;
        /// <summary>Sets the stub of MethodCallExpressionNodeBase.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext;
        /// <summary>Sets the stub of MethodCallExpressionNodeBase.SetResultTypeOverride(QueryModel queryModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> SetResultTypeOverrideQueryModel;
        /// <summary>Sets the stub of MethodCallExpressionNodeBase.WrapQueryModelAfterEndOfQuery(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.QueryModel> WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext;
        /// <summary>
        /// False on a new instance, so the base implementations run only after a test opts in
        /// through CallBase.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until a test assigns InstanceBehavior, and the getter covers that case.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>Initializes a new instance</summary>
        public StubMethodCallExpressionNodeBase(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo parseInfo) : 
                base(parseInfo) {
            // Runs after the base constructor has taken parseInfo. InitializeStub has an empty
            // body, so no delegate field or flag is set here.
            this.InitializeStub();
        }
        protected override void ApplyNodeSpecificSemantics(global::Remotion.Linq.QueryModel queryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext clauseGenerationContext) {
            // The observer is told about the call before any delegate runs. It therefore sees
            // calls that a delegate handles as well as those that fall back.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                // The observer receives a delegate bound to this very method, together with the
                // arguments, so it can record which member was entered.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext>(this.ApplyNodeSpecificSemantics);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase), d1, queryModel, clauseGenerationContext);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> wrapped;
            // The field is copied into a local before the null check, so the delegate that is
            // tested is also the one invoked, even if the field is reassigned meanwhile.
            wrapped = ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext;
            // There is no CallBase branch here, so setting CallBase does not change what this
            // method does when no delegate is assigned.
            if ((wrapped != null)) {
                wrapped(queryModel, clauseGenerationContext);
                // Returning here keeps InstanceBehavior from also being asked for a void result
                // after the delegate has handled the call.
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubMethodCallExpressionNodeBase>(this, "ApplyNodeSpecificSemantics");
        }
        private void InitializeStub() {
        }
        public override global::System.Linq.Expressions.Expression Resolve(global::System.Linq.Expressions.ParameterExpression inputParameter, global::System.Linq.Expressions.Expression expressionToBeResolved, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(this.Resolve);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase), d1, inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> wrapped;
            wrapped = ResolveParameterExpressionExpressionClauseGenerationContext;
            // A delegate assigned to ResolveParameterExpressionExpressionClauseGenerationContext
            // gets all three arguments unchanged, and its return value becomes the resolved
            // expression.
            if ((wrapped != null)) {
                return wrapped(inputParameter, expressionToBeResolved, clauseGenerationContext);
            }
            // With no delegate, the Expression is whatever InstanceBehavior.Result produces for
            // the member name "Resolve". CallBase is not consulted.
            return ((IStub)(this)).InstanceBehavior.Result<StubMethodCallExpressionNodeBase, global::System.Linq.Expressions.Expression>(this, "Resolve");
        }
        protected override void SetResultTypeOverride(global::Remotion.Linq.QueryModel queryModel) {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel>(this.SetResultTypeOverride);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase), d1, queryModel);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> wrapped;
            wrapped = SetResultTypeOverrideQueryModel;
            // The order is delegate, then base, then InstanceBehavior. For example, if both
            // SetResultTypeOverrideQueryModel and CallBase are set, only the delegate runs and
            // base.SetResultTypeOverride is skipped.
            if ((wrapped != null)) {
                wrapped(queryModel);
                return;
            }
            // Reached only when no delegate is assigned. With CallBase true, the real base logic
            // updates queryModel.
            if (this.___callBase) {
                base.SetResultTypeOverride(queryModel);
                return;
            }
            ((IStub)(this)).InstanceBehavior.VoidResult<StubMethodCallExpressionNodeBase>(this, "SetResultTypeOverride");
        }
        protected override global::Remotion.Linq.QueryModel WrapQueryModelAfterEndOfQuery(global::Remotion.Linq.QueryModel queryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext clauseGenerationContext) {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.QueryModel> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.QueryModel>(this.WrapQueryModelAfterEndOfQuery);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionNodeBase), d1, queryModel, clauseGenerationContext);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.QueryModel> wrapped;
            wrapped = WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext;
            // A non-null delegate wins outright. Its returned QueryModel is passed back as is,
            // even when CallBase is true.
            if ((wrapped != null)) {
                return wrapped(queryModel, clauseGenerationContext);
            }
            // With CallBase true and no delegate, the base implementation decides the wrapped
            // QueryModel from queryModel and clauseGenerationContext.
            if (this.___callBase) {
                return base.WrapQueryModelAfterEndOfQuery(queryModel, clauseGenerationContext);
            }
            // Last resort: InstanceBehavior.Result supplies a QueryModel for the member name
            // "WrapQueryModelAfterEndOfQuery".
            return ((IStub)(this)).InstanceBehavior.Result<StubMethodCallExpressionNodeBase, global::Remotion.Linq.QueryModel>(this, "WrapQueryModelAfterEndOfQuery");
        }
    }
}
