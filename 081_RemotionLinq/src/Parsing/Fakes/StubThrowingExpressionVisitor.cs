/*
 * Provides a test double for ThrowingExpressionVisitor in which each overridden visit method can
 * be replaced on a per-instance basis. A test assigns a delegate to one of the public fields, or
 * registers one through the generic setter methods, and the matching override then routes calls to
 * that delegate. Every override first reports the call to the instance observer when one is
 * present, then tries the configured delegate. For most methods it then falls back to the base
 * implementation when CallBase is true, and otherwise takes its result from the instance behavior.
 * All configuration is plain per-instance state, so delegates and CallBase must be set before the
 * visitor walks an expression tree.
 */
namespace Remotion.Linq.Parsing.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Remotion.Linq.Clauses.Expressions;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    
    
    /// <summary>Stub type of Remotion.Linq.Parsing.ThrowingExpressionVisitor</summary>
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor))]
    [DebuggerDisplay("Stub of ThrowingExpressionVisitor")]
    public class StubThrowingExpressionVisitor : global::Remotion.Linq.Parsing.ThrowingExpressionVisitor, IStub<global::Remotion.Linq.Parsing.ThrowingExpressionVisitor>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Read by the overrides only after the delegate lookup finds nothing. When true, the call
        /// goes to the ThrowingExpressionVisitor implementation instead of the instance behavior.
        /// It defaults to false, so a fresh stub does not reach the base methods until a test sets
        /// it.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Behavior assigned to this instance. The overrides never read this field directly; they
        /// go through the InstanceBehavior property, which resolves a null value on every read.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Observer assigned to this instance, read through the InstanceObserver property. When
        /// that property yields null, the overrides skip the Enter notification entirely.
        /// </summary>
        private IStubObserver ___instanceObserver;
        /// <summary>
        /// Holds delegates registered through VisitLambdaOf1ExpressionOfM0. A map keyed by closed
        /// delegate type is needed because VisitLambda is generic, and a single typed field cannot
        /// hold a delegate for every T.
        /// </summary>
        private StubDelegateMap ___visitLambdaOf1ExpressionOfM0s;
        /// <summary>
        /// Store for CreateUnhandledItemException delegates, which are also keyed by their closed
        /// type. It stays null until the first registration, and the override checks for that
        /// before looking up a delegate.
        /// </summary>
        private StubDelegateMap ___createUnhandledItemExceptionOf1M0Strings;
        /// <summary>
        /// Collects delegates registered through VisitUnhandledItemOf2M0StringFuncOfM0M1, with the
        /// TItem and TResult pair fixed by each registration's delegate type.
        /// </summary>
        private StubDelegateMap ___visitUnhandledItemOf2M0StringFuncOfM0M1s;

        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitBlock(BlockExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BlockExpression, global::System.Linq.Expressions.Expression> VisitBlockBlockExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitBinary(BinaryExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, global::System.Linq.Expressions.Expression> VisitBinaryBinaryExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitCatchBlock(CatchBlock expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.CatchBlock, global::System.Linq.Expressions.CatchBlock> VisitCatchBlockCatchBlock;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitConditional(ConditionalExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ConditionalExpression, global::System.Linq.Expressions.Expression> VisitConditionalConditionalExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitConstant(ConstantExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ConstantExpression, global::System.Linq.Expressions.Expression> VisitConstantConstantExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitDebugInfo(DebugInfoExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.DebugInfoExpression, global::System.Linq.Expressions.Expression> VisitDebugInfoDebugInfoExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitDefault(DefaultExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.DefaultExpression, global::System.Linq.Expressions.Expression> VisitDefaultDefaultExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitDynamic(DynamicExpression node)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.DynamicExpression, global::System.Linq.Expressions.Expression> VisitDynamicDynamicExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitElementInit(ElementInit elementInit)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ElementInit, global::System.Linq.Expressions.ElementInit> VisitElementInitElementInit;

        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitExtension(Expression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression> VisitExtensionExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitGoto(GotoExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.GotoExpression, global::System.Linq.Expressions.Expression> VisitGotoGotoExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitIndex(IndexExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.IndexExpression, global::System.Linq.Expressions.Expression> VisitIndexIndexExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitInvocation(InvocationExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.InvocationExpression, global::System.Linq.Expressions.Expression> VisitInvocationInvocationExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitLabel(LabelExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LabelExpression, global::System.Linq.Expressions.Expression> VisitLabelLabelExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitLabelTarget(LabelTarget expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LabelTarget, global::System.Linq.Expressions.LabelTarget> VisitLabelTargetLabelTarget;

        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitListInit(ListInitExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ListInitExpression, global::System.Linq.Expressions.Expression> VisitListInitListInitExpression;

        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitLoop(LoopExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LoopExpression, global::System.Linq.Expressions.Expression> VisitLoopLoopExpression;

        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMember(MemberExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberExpression, global::System.Linq.Expressions.Expression> VisitMemberMemberExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMemberAssignment(MemberAssignment memberAssigment)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberAssignment, global::System.Linq.Expressions.MemberAssignment> VisitMemberAssignmentMemberAssignment;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMemberBinding(MemberBinding expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberBinding, global::System.Linq.Expressions.MemberBinding> VisitMemberBindingMemberBinding;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMemberInit(MemberInitExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberInitExpression, global::System.Linq.Expressions.Expression> VisitMemberInitMemberInitExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMemberListBinding(MemberListBinding listBinding)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberListBinding, global::System.Linq.Expressions.MemberListBinding> VisitMemberListBindingMemberListBinding;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMemberMemberBinding(MemberMemberBinding binding)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberMemberBinding, global::System.Linq.Expressions.MemberMemberBinding> VisitMemberMemberBindingMemberMemberBinding;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitMethodCall(MethodCallExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression, global::System.Linq.Expressions.Expression> VisitMethodCallMethodCallExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitNew(NewExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.NewExpression, global::System.Linq.Expressions.Expression> VisitNewNewExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitNewArray(NewArrayExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.NewArrayExpression, global::System.Linq.Expressions.Expression> VisitNewArrayNewArrayExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitParameter(ParameterExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression> VisitParameterParameterExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitQuerySourceReference(QuerySourceReferenceExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.QuerySourceReferenceExpression, global::System.Linq.Expressions.Expression> VisitQuerySourceReferenceQuerySourceReferenceExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitRuntimeVariables(RuntimeVariablesExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.RuntimeVariablesExpression, global::System.Linq.Expressions.Expression> VisitRuntimeVariablesRuntimeVariablesExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitSubQuery(SubQueryExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.Expressions.SubQueryExpression, global::System.Linq.Expressions.Expression> VisitSubQuerySubQueryExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitSwitchCase(SwitchCase expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.SwitchCase, global::System.Linq.Expressions.SwitchCase> VisitSwitchCaseSwitchCase;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitSwitch(SwitchExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.SwitchExpression, global::System.Linq.Expressions.Expression> VisitSwitchSwitchExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitTry(TryExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.TryExpression, global::System.Linq.Expressions.Expression> VisitTryTryExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitTypeBinary(TypeBinaryExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.TypeBinaryExpression, global::System.Linq.Expressions.Expression> VisitTypeBinaryTypeBinaryExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitUnary(UnaryExpression expression)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.UnaryExpression, global::System.Linq.Expressions.Expression> VisitUnaryUnaryExpression;
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitUnknownStandardExpression(Expression expression, String visitMethod, Func`2 baseBehavior)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression, string, Func<global::System.Linq.Expressions.Expression, global::System.Linq.Expressions.Expression>, global::System.Linq.Expressions.Expression> VisitUnknownStandardExpressionExpressionStringFuncOfExpressionExpression;
        
        /// <summary>Initializes a new instance</summary>
        public StubThrowingExpressionVisitor()
        {
            // InitializeStub has an empty body, so a new instance starts with every delegate field
            // null, no registered generic delegates and CallBase false. Until a test configures
            // the stub, each visit therefore ends in the instance behavior.
            this.InitializeStub();
        }
        
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.CreateUnhandledItemException(T unhandledItem, String visitMethod)</summary>
        public void CreateUnhandledItemExceptionOf1M0String<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, string, global::System.Exception> stub)
        {
            // On the first registration the field is still null and is passed to Concat as is; the
            // combined map is then stored back into the field. For example, a delegate registered
            // with T = ConstantExpression is found only when the override runs with that same T.
            this.___createUnhandledItemExceptionOf1M0Strings = StubDelegateMap.Concat(this.___createUnhandledItemExceptionOf1M0Strings, stub);
        }
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitUnhandledItem(TItem unhandledItem, String visitMethod, Func`2 baseBehavior)</summary>
        public void VisitUnhandledItemOf2M0StringFuncOfM0M1<TItem, TResult>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TItem, string, Func<TItem, TResult>, TResult> stub)where TItem : TResult
        {
            // The constraint TItem : TResult matches the signature of the stubbed method, so only
            // delegates whose item type converts to the result type can be registered. Each
            // registration is concatenated into the map rather than replacing a single field.
            this.___visitUnhandledItemOf2M0StringFuncOfM0M1s = StubDelegateMap.Concat(this.___visitUnhandledItemOf2M0StringFuncOfM0M1s, stub);
        }
        
        /// <summary>Sets the stub of ThrowingExpressionVisitor.VisitLambda(Expression`1 expression)</summary>
        public void VisitLambdaOf1ExpressionOfM0<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression<T>, global::System.Linq.Expressions.Expression> stub)
        {
            // Registers the delegate for one lambda shape. For example, a
            // Func<Expression<Func<int>>, Expression> is found only when VisitLambda runs with T =
            // Func<int>. A lambda of type Expression<Func<string, bool>> finds no match and falls
            // through to CallBase or the instance behavior.
            this.___visitLambdaOf1ExpressionOfM0s = StubDelegateMap.Concat(this.___visitLambdaOf1ExpressionOfM0s, stub);
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            // Plain field access with no side effects. Each override reads the field at call time,
            // so changing it between visits changes the fallback path of every later call
            // immediately.
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        
        /// <summary>Gets or sets the instance behavior</summary>
        public IStubBehavior InstanceBehavior
        {
            // When no behavior was assigned to this instance, GetValueOrCurrent supplies the
            // shared current behavior. Setting the property back to null therefore returns the
            // stub to that shared default.
            get { return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        
        /// <summary>Gets or sets the instance observer</summary>
        public IStubObserver InstanceObserver
        {
            // Resolves observers the same way InstanceBehavior resolves behaviors. A null result
            // means no observer is active, and the overrides then skip the Enter call.
            get { return StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }

        /// <summary>
        /// Dispatch order used by the overrides below: observer notification, then the
        /// VisitBinaryBinaryExpression delegate, then the base method if CallBase is set, then the
        /// instance behavior. For example, with VisitBinaryBinaryExpression = e =&gt; e and no
        /// observer, visiting a + b returns the same BinaryExpression, and neither base.VisitBinary
        /// nor the behavior runs.
        /// </summary>
        protected override Expression VisitBinary(BinaryExpression expression)
        {
            // Casting to IStubObservable reads the interface property, so a null field is resolved
            // through StubObservers rather than read raw.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate is bound to this virtual method. If the observer invokes it later,
                // the call dispatches through this override again rather than going straight to
                // the base class.
                FakesDelegates.Func<BinaryExpression, Expression> call = this.VisitBinary;
                // Enter receives the declaring visitor type, the bound delegate and the argument,
                // so the observer can record which member was called and with what input.
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            // The field is read once into a local, so the null test and the invocation both use
            // the same delegate even if the field is reassigned in between.
            FakesDelegates.Func<BinaryExpression, Expression> stub = this.VisitBinaryBinaryExpression;
            if (stub != null)
                return stub(expression);
            // Reached only when no delegate is set. base.VisitBinary is a non-virtual call into
            // ThrowingExpressionVisitor's own implementation.
            if (this.___callBase)
                return base.VisitBinary(expression);
            // The method name string tells the behavior which member fell through. The behavior
            // decides the outcome, which may be a returned value or an exception.
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitBinary");
        }

        /// <summary>
        /// Uses the same dispatch for BlockExpression arguments. The delegate may return any
        /// Expression, not necessarily a block, because that is the return type of the overridden
        /// signature.
        /// </summary>
        protected override Expression VisitBlock(BlockExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<BlockExpression, Expression> call = this.VisitBlock;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<BlockExpression, Expression> stub = this.VisitBlockBlockExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitBlock(expression);
            // Reached when neither a delegate nor CallBase applies; the behavior is asked for an
            // Expression under the key "VisitBlock".
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitBlock");
        }

        /// <summary>
        /// Unlike the expression visits, this method returns a CatchBlock, so the delegate, the
        /// base call and the behavior must all produce a CatchBlock. That is why Result is closed
        /// over CatchBlock here.
        /// </summary>
        protected override CatchBlock VisitCatchBlock(CatchBlock expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<CatchBlock, CatchBlock> call = this.VisitCatchBlock;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<CatchBlock, CatchBlock> stub = this.VisitCatchBlockCatchBlock;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitCatchBlock(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, CatchBlock>(this, "VisitCatchBlock");
        }

        /// <summary>
        /// Handles ConditionalExpression arguments. When neither the delegate nor CallBase applies,
        /// the behavior is queried under "VisitConditional", the name that distinguishes this
        /// member from the other visits.
        /// </summary>
        protected override Expression VisitConditional(ConditionalExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<ConditionalExpression, Expression> call = this.VisitConditional;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<ConditionalExpression, Expression> stub = this.VisitConditionalConditionalExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitConditional(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitConditional");
        }

        /// <summary>
        /// Because the delegate check comes first, it overrides CallBase. For example,
        /// VisitConstantConstantExpression = c =&gt; Expression.Constant(0) makes every constant
        /// passed here come back as the constant 0, even when CallBase is true.
        /// </summary>
        protected override Expression VisitConstant(ConstantExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<ConstantExpression, Expression> call = this.VisitConstant;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<ConstantExpression, Expression> stub = this.VisitConstantConstantExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitConstant(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitConstant");
        }

        /// <summary>
        /// Handles DebugInfoExpression with the standard dispatch. A test that only wants to count
        /// these calls can attach an observer and set CallBase, leaving the delegate null so the
        /// base result is still returned.
        /// </summary>
        protected override Expression VisitDebugInfo(DebugInfoExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<DebugInfoExpression, Expression> call = this.VisitDebugInfo;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<DebugInfoExpression, Expression> stub = this.VisitDebugInfoDebugInfoExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitDebugInfo(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitDebugInfo");
        }

        /// <summary>
        /// DefaultExpression visits follow the same order. The argument is passed unchanged to the
        /// observer, the delegate and the base method alike.
        /// </summary>
        protected override Expression VisitDefault(DefaultExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<DefaultExpression, Expression> call = this.VisitDefault;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<DefaultExpression, Expression> stub = this.VisitDefaultDefaultExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitDefault(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitDefault");
        }

        /// <summary>
        /// Here the parameter is named node rather than expression. It is forwarded as is to the
        /// observer, the VisitDynamicDynamicExpression delegate and base.VisitDynamic.
        /// </summary>
        protected override Expression VisitDynamic(DynamicExpression node)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<DynamicExpression, Expression> call = this.VisitDynamic;
                observer.Enter(typeof(ExpressionVisitor), call, node);
            }
            FakesDelegates.Func<DynamicExpression, Expression> stub = this.VisitDynamicDynamicExpression;
            if (stub != null)
                return stub(node);
            if (this.___callBase)
                return base.VisitDynamic(node);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitDynamic");
        }

        /// <summary>
        /// Returns an ElementInit rather than an Expression. A delegate stored in
        /// VisitElementInitElementInit must therefore produce an ElementInit, and the behavior is
        /// asked for that same type.
        /// </summary>
        protected override ElementInit VisitElementInit(ElementInit elementInit)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<ElementInit, ElementInit> call = this.VisitElementInit;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, elementInit);
            }
            FakesDelegates.Func<ElementInit, ElementInit> stub = this.VisitElementInitElementInit;
            if (stub != null)
                return stub(elementInit);
            if (this.___callBase)
                return base.VisitElementInit(elementInit);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, ElementInit>(this, "VisitElementInit");
        }

        /// <summary>
        /// Receives an argument typed only as Expression. A single delegate in
        /// VisitExtensionExpression therefore handles every node that arrives here, whatever its
        /// concrete class, and may need to test the node's type itself.
        /// </summary>
        protected override Expression VisitExtension(Expression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<Expression, Expression> call = this.VisitExtension;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<Expression, Expression> stub = this.VisitExtensionExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitExtension(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitExtension");
        }

        /// <summary>
        /// GotoExpression visits go through the same dispatch. With CallBase false and no delegate,
        /// the result is whatever the behavior yields for "VisitGoto".
        /// </summary>
        protected override Expression VisitGoto(GotoExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<GotoExpression, Expression> call = this.VisitGoto;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<GotoExpression, Expression> stub = this.VisitGotoGotoExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitGoto(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitGoto");
        }

        /// <summary>
        /// IndexExpression arguments are handled like the other single-argument visits. Only the
        /// first matching step runs, so a delegate set here prevents base.VisitIndex from running
        /// even when CallBase is true.
        /// </summary>
        protected override Expression VisitIndex(IndexExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<IndexExpression, Expression> call = this.VisitIndex;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<IndexExpression, Expression> stub = this.VisitIndexIndexExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitIndex(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitIndex");
        }

        /// <summary>
        /// Handles InvocationExpression. The observer sees the call before the delegate runs, so it
        /// records the call even when the delegate or the base method then throws.
        /// </summary>
        protected override Expression VisitInvocation(InvocationExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<InvocationExpression, Expression> call = this.VisitInvocation;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<InvocationExpression, Expression> stub = this.VisitInvocationInvocationExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitInvocation(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitInvocation");
        }

        /// <summary>
        /// Handles LabelExpression. Compare VisitLabelTarget below, which takes and returns a
        /// LabelTarget and is configured through its own field.
        /// </summary>
        protected override Expression VisitLabel(LabelExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<LabelExpression, Expression> call = this.VisitLabel;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<LabelExpression, Expression> stub = this.VisitLabelLabelExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitLabel(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitLabel");
        }

        /// <summary>
        /// Returns a LabelTarget, so the result type passed to Result is LabelTarget, and a
        /// delegate here has to map one target to another.
        /// </summary>
        protected override LabelTarget VisitLabelTarget(LabelTarget expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<LabelTarget, LabelTarget> call = this.VisitLabelTarget;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<LabelTarget, LabelTarget> stub = this.VisitLabelTargetLabelTarget;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitLabelTarget(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, LabelTarget>(this, "VisitLabelTarget");
        }

        /// <summary>
        /// Generic over the lambda's delegate type T. The observer receives a delegate closed over
        /// the same T, so repeated visits with different lambda shapes appear as calls with
        /// different delegate types.
        /// </summary>
        protected override Expression VisitLambda<T>(Expression<T> expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<Expression<T>, Expression> call = this.VisitLambda<T>;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<Expression<T>, Expression> stub;
            // The lookup matches only a delegate registered with exactly this T. A registration
            // for another delegate shape is ignored, and the call continues to CallBase or the
            // behavior.
            if (this.___visitLambdaOf1ExpressionOfM0s.TryGetValue<FakesDelegates.Func<Expression<T>, Expression>>(out stub))
                return stub(expression);
            if (this.___callBase)
                return base.VisitLambda<T>(expression);
            // The behavior key is "VisitLambda" for every T, so a behavior cannot tell lambda
            // shapes apart by the name alone.
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitLambda");
        }

        /// <summary>
        /// Handles ListInitExpression with the standard order: observer,
        /// VisitListInitListInitExpression, base when CallBase, then the behavior.
        /// </summary>
        protected override Expression VisitListInit(ListInitExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<ListInitExpression, Expression> call = this.VisitListInit;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<ListInitExpression, Expression> stub = this.VisitListInitListInitExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitListInit(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitListInit");
        }

        /// <summary>
        /// LoopExpression visits. A delegate that returns its input unchanged lets a test pass
        /// loops through without reaching the base method.
        /// </summary>
        protected override Expression VisitLoop(LoopExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<LoopExpression, Expression> call = this.VisitLoop;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<LoopExpression, Expression> stub = this.VisitLoopLoopExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitLoop(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitLoop");
        }

        /// <summary>
        /// Handles MemberExpression. For example, if both VisitMemberMemberExpression and CallBase
        /// are set, only the delegate runs, because the method returns as soon as a delegate is
        /// found.
        /// </summary>
        protected override Expression VisitMember(MemberExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberExpression, Expression> call = this.VisitMember;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<MemberExpression, Expression> stub = this.VisitMemberMemberExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitMember(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitMember");
        }

        /// <summary>
        /// Its parameter is memberAssigment, and it returns a MemberAssignment rather than an
        /// Expression, so the delegate, the base call and the behavior all work with
        /// MemberAssignment values.
        /// </summary>
        protected override MemberAssignment VisitMemberAssignment(MemberAssignment memberAssigment)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberAssignment, MemberAssignment> call = this.VisitMemberAssignment;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, memberAssigment);
            }
            FakesDelegates.Func<MemberAssignment, MemberAssignment> stub = this.VisitMemberAssignmentMemberAssignment;
            if (stub != null)
                return stub(memberAssigment);
            if (this.___callBase)
                return base.VisitMemberAssignment(memberAssigment);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, MemberAssignment>(this, "VisitMemberAssignment");
        }

        /// <summary>
        /// Takes and returns the abstract MemberBinding. A delegate set here receives whatever
        /// binding reaches this override and must return a MemberBinding.
        /// </summary>
        protected override MemberBinding VisitMemberBinding(MemberBinding expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberBinding, MemberBinding> call = this.VisitMemberBinding;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<MemberBinding, MemberBinding> stub = this.VisitMemberBindingMemberBinding;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitMemberBinding(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, MemberBinding>(this, "VisitMemberBinding");
        }

        /// <summary>
        /// Handles MemberInitExpression. Its result is an Expression, unlike the binding visits
        /// above and below, which return binding types.
        /// </summary>
        protected override Expression VisitMemberInit(MemberInitExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberInitExpression, Expression> call = this.VisitMemberInit;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<MemberInitExpression, Expression> stub = this.VisitMemberInitMemberInitExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitMemberInit(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitMemberInit");
        }

        /// <summary>
        /// The parameter is named listBinding. The result must be a MemberListBinding, and Result
        /// is closed over that type for the behavior fallback.
        /// </summary>
        protected override MemberListBinding VisitMemberListBinding(MemberListBinding listBinding)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberListBinding, MemberListBinding> call = this.VisitMemberListBinding;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, listBinding);
            }
            FakesDelegates.Func<MemberListBinding, MemberListBinding> stub = this.VisitMemberListBindingMemberListBinding;
            if (stub != null)
                return stub(listBinding);
            if (this.___callBase)
                return base.VisitMemberListBinding(listBinding);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, MemberListBinding>(this, "VisitMemberListBinding");
        }

        /// <summary>
        /// Handles MemberMemberBinding, a nested binding. The delegate maps one MemberMemberBinding
        /// to another, and the behavior is asked for the same type under
        /// "VisitMemberMemberBinding".
        /// </summary>
        protected override MemberMemberBinding VisitMemberMemberBinding(MemberMemberBinding binding)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MemberMemberBinding, MemberMemberBinding> call = this.VisitMemberMemberBinding;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, binding);
            }
            FakesDelegates.Func<MemberMemberBinding, MemberMemberBinding> stub = this.VisitMemberMemberBindingMemberMemberBinding;
            if (stub != null)
                return stub(binding);
            if (this.___callBase)
                return base.VisitMemberMemberBinding(binding);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, MemberMemberBinding>(this, "VisitMemberMemberBinding");
        }

        /// <summary>
        /// Handles MethodCallExpression. A delegate here replaces the handling of method-call nodes
        /// that reach this override, while other node kinds keep their own configuration.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<MethodCallExpression, Expression> call = this.VisitMethodCall;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<MethodCallExpression, Expression> stub = this.VisitMethodCallMethodCallExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitMethodCall(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitMethodCall");
        }

        /// <summary>
        /// NewExpression visits use the standard dispatch. When CallBase is true, the base method
        /// receives the original argument unchanged.
        /// </summary>
        protected override Expression VisitNew(NewExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<NewExpression, Expression> call = this.VisitNew;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<NewExpression, Expression> stub = this.VisitNewNewExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitNew(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitNew");
        }

        /// <summary>
        /// Handles NewArrayExpression. With no delegate and CallBase false, the behavior is
        /// consulted under "VisitNewArray".
        /// </summary>
        protected override Expression VisitNewArray(NewArrayExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<NewArrayExpression, Expression> call = this.VisitNewArray;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<NewArrayExpression, Expression> stub = this.VisitNewArrayNewArrayExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitNewArray(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitNewArray");
        }

        /// <summary>
        /// ParameterExpression visits. A delegate can substitute one parameter for another, for
        /// example p =&gt; replacement, without reaching the base method.
        /// </summary>
        protected override Expression VisitParameter(ParameterExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<ParameterExpression, Expression> call = this.VisitParameter;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<ParameterExpression, Expression> stub = this.VisitParameterParameterExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitParameter(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitParameter");
        }

        /// <summary>
        /// Handles RuntimeVariablesExpression with the same four steps, each reading its
        /// configuration at call time.
        /// </summary>
        protected override Expression VisitRuntimeVariables(RuntimeVariablesExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<RuntimeVariablesExpression, Expression> call = this.VisitRuntimeVariables;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<RuntimeVariablesExpression, Expression> stub = this.VisitRuntimeVariablesRuntimeVariablesExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitRuntimeVariables(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitRuntimeVariables");
        }

        /// <summary>
        /// Handles SwitchExpression. Cases within a switch are configured separately through
        /// VisitSwitchCaseSwitchCase, which this override never reads.
        /// </summary>
        protected override Expression VisitSwitch(SwitchExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<SwitchExpression, Expression> call = this.VisitSwitch;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<SwitchExpression, Expression> stub = this.VisitSwitchSwitchExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitSwitch(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitSwitch");
        }

        /// <summary>
        /// Returns a SwitchCase rather than an Expression, so the delegate and the behavior must
        /// both produce a SwitchCase.
        /// </summary>
        protected override SwitchCase VisitSwitchCase(SwitchCase expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<SwitchCase, SwitchCase> call = this.VisitSwitchCase;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<SwitchCase, SwitchCase> stub = this.VisitSwitchCaseSwitchCase;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitSwitchCase(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, SwitchCase>(this, "VisitSwitchCase");
        }

        /// <summary>
        /// Handles TryExpression. Catch blocks are configured separately through
        /// VisitCatchBlockCatchBlock.
        /// </summary>
        protected override Expression VisitTry(TryExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<TryExpression, Expression> call = this.VisitTry;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<TryExpression, Expression> stub = this.VisitTryTryExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitTry(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitTry");
        }

        /// <summary>
        /// Handles TypeBinaryExpression. The argument is passed as is to whichever step runs first.
        /// </summary>
        protected override Expression VisitTypeBinary(TypeBinaryExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<TypeBinaryExpression, Expression> call = this.VisitTypeBinary;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<TypeBinaryExpression, Expression> stub = this.VisitTypeBinaryTypeBinaryExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitTypeBinary(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitTypeBinary");
        }

        /// <summary>
        /// Handles UnaryExpression. For example, the delegate u =&gt; u.Operand would return the
        /// operand in place of the whole unary node.
        /// </summary>
        protected override Expression VisitUnary(UnaryExpression expression)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<UnaryExpression, Expression> call = this.VisitUnary;
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression);
            }
            FakesDelegates.Func<UnaryExpression, Expression> stub = this.VisitUnaryUnaryExpression;
            if (stub != null)
                return stub(expression);
            if (this.___callBase)
                return base.VisitUnary(expression);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitUnary");
        }

        /// <summary>
        /// Takes three arguments, and the observer, the delegate and the base call all receive
        /// every one of them. The baseBehavior argument is supplied by the caller, so a test
        /// delegate can forward to it itself; for example, (e, name, b) =&gt; b(e) returns whatever
        /// that supplied function produces.
        /// </summary>
        protected override Expression VisitUnknownStandardExpression(Expression expression, string visitMethod, Func<Expression, Expression> baseBehavior)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Func<Expression, string, Func<Expression, Expression>, Expression> call = this.VisitUnknownStandardExpression;
                // Enter receives all three arguments, so an observer can see both the visit method
                // name and the fallback function the caller passed in.
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, expression, visitMethod, baseBehavior);
            }
            FakesDelegates.Func<Expression, string, Func<Expression, Expression>, Expression> stub = this.VisitUnknownStandardExpressionExpressionStringFuncOfExpressionExpression;
            // The delegate gets the caller's baseBehavior, not a function of the stub's own, so
            // forwarding to it runs exactly what the caller supplied.
            if (stub != null)
                return stub(expression, visitMethod, baseBehavior);
            // Forwards all three arguments unchanged to the ThrowingExpressionVisitor
            // implementation.
            if (this.___callBase)
                return base.VisitUnknownStandardExpression(expression, visitMethod, baseBehavior);
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, Expression>(this, "VisitUnknownStandardExpression");
        }

        /// <summary>
        /// Generic like VisitLambda, so the delegate comes from a StubDelegateMap keyed by T. The
        /// result is an Exception object that is returned here, not thrown. With no matching
        /// delegate, the instance behavior supplies it whatever CallBase holds.
        /// </summary>
        protected override global::System.Exception CreateUnhandledItemException<T>(T unhandledItem, string visitMethod)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Built with explicit new syntax, which creates the same kind of delegate as the
                // method-group conversions in the other overrides, closed over the current T.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, string, global::System.Exception> call = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, string, global::System.Exception>(this.CreateUnhandledItemException<T>);
                observer.Enter(typeof(global::Remotion.Linq.Parsing.ThrowingExpressionVisitor), call, unhandledItem, visitMethod);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, string, global::System.Exception> stub;
            // The null check covers a stub on which no delegate of this kind was ever registered.
            // TryGetValue then selects the delegate whose type is Func<T, string, Exception> for
            // the current T; for example, a delegate registered for MethodCallExpression is not
            // found when T is MemberExpression.
            if ((this.___createUnhandledItemExceptionOf1M0Strings != null) && this.___createUnhandledItemExceptionOf1M0Strings.TryGetValue<Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, string, global::System.Exception>>(out stub))
            {
                return stub(unhandledItem, visitMethod);
            }
            // Result is closed over System.Exception, so the behavior must either yield an
            // exception instance to return or throw on its own.
            return ((IStub)this).InstanceBehavior.Result<StubThrowingExpressionVisitor, global::System.Exception>(this, "CreateUnhandledItemException");
        }
    }
}
