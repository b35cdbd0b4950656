/*
 * Stands in for QuerySourceSetOperationExpressionNodeBase in tests, with
 * CreateSpecificResultOperator as the one overridden step. That override reports the call to the
 * instance observer when one is present. It then returns the result of
 * CreateSpecificResultOperator01 if that field is set, and otherwise the result that
 * InstanceBehavior supplies. The constructor passes parseInfo and source2 through to the base type
 * unchanged.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.Structure.IntermediateModel.QuerySourceSetOperationExpressionNodeBase</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.QuerySourceSetOperationExpressionNodeBase))]
    [DebuggerDisplay("Stub of QuerySourceSetOperationExpressionNodeBase")]
    [DebuggerNonUserCode()]
    public class StubQuerySourceSetOperationExpressionNodeBase : global::Remotion.Linq.Parsing.Structure.IntermediateModel.QuerySourceSetOperationExpressionNodeBase, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Remotion.Linq.Parsing.Structure.IntermediateModel.QuerySourceSetOperationExpressionNodeBase>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>Sets the stub of QuerySourceSetOperationExpressionNodeBase.CallBase()</summary>
        public bool CallBase {
            // Returns the backing flag, which is false until a test assigns CallBase.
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
            // A null ___instanceBehavior makes this return the library's current default behavior.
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
            // An unset field yields the library's current observer, which can be null.
            get {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        /// <summary>Sets the stub of QuerySourceSetOperationExpressionNodeBase.CreateSpecificResultOperator()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase> CreateSpecificResultOperator01;
        /// <summary>Sets the stub of QuerySourceSetOperationExpressionNodeBase.SetResultTypeOverride(QueryModel queryModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel> SetResultTypeOverrideQueryModel;
        /// <summary>Sets the stub of QuerySourceSetOperationExpressionNodeBase.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext;
        /// <summary>
        /// The three private fields hold all the per-instance configuration the properties expose.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        /// <summary>Initializes a new instance</summary>
        public StubQuerySourceSetOperationExpressionNodeBase(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo parseInfo, global::System.Linq.Expressions.Expression source2) : 
                base(parseInfo, source2) {
            // Runs after the base constructor has handled parseInfo and source2. InitializeStub
            // does nothing, so every delegate field starts out null.
            this.InitializeStub();
        }
        protected override global::Remotion.Linq.Clauses.ResultOperatorBase CreateSpecificResultOperator() {
            // The observer check comes first, so a watching test sees the call even when the
            // delegate below supplies the result.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase> d1 = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase>(this.CreateSpecificResultOperator);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.QuerySourceSetOperationExpressionNodeBase), d1);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase> wrapped;
            wrapped = CreateSpecificResultOperator01;
            // A set CreateSpecificResultOperator01 supplies the ResultOperatorBase directly, and
            // the fallback is skipped.
            if ((wrapped != null)) {
                return wrapped();
            }
            // With no delegate, InstanceBehavior.Result supplies the ResultOperatorBase for the
            // member name "CreateSpecificResultOperator". CallBase is not consulted.
            return ((IStub)(this)).InstanceBehavior.Result<StubQuerySourceSetOperationExpressionNodeBase, global::Remotion.Linq.Clauses.ResultOperatorBase>(this, "CreateSpecificResultOperator");
        }
        /// <summary>
        /// Empty body, so construction leaves every field at its default value.
        /// </summary>
        private void InitializeStub() {
        }
    }
}
