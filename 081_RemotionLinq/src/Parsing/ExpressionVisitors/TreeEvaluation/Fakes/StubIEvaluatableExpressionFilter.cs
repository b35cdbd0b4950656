/*
 * Test double for the IEvaluatableExpressionFilter interface. Every interface method is
 * implemented explicitly, and each one has a matching public delegate field that a test can set to
 * decide the answer for that kind of expression node. Each call takes the same path: it reports
 * the call to the observer attached to the stub (if there is one), then returns the result of the
 * matching delegate field, and if that field is null it asks the stub's instance behavior for a
 * bool keyed by the method's full name. The observer and the behavior both come from StubBase and
 * are shared by all methods. The delegate fields are read again on every call, so a test can
 * reassign them at any time.
 */
namespace Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;

    /// <summary>Stub type of Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter</summary>
    [DebuggerDisplay("Stub of IEvaluatableExpressionFilter")]
    [DebuggerNonUserCode()]
    [StubClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter))]
    public class StubIEvaluatableExpressionFilter : StubBase<global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter>, global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter
    {
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableBinary(BinaryExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, bool> IsEvaluatableBinaryBinaryExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableBlock(BlockExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.BlockExpression, bool> IsEvaluatableBlockBlockExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableCatchBlock(CatchBlock node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.CatchBlock, bool> IsEvaluatableCatchBlockCatchBlock;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableConditional(ConditionalExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ConditionalExpression, bool> IsEvaluatableConditionalConditionalExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableConstant(ConstantExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ConstantExpression, bool> IsEvaluatableConstantConstantExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableDebugInfo(DebugInfoExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.DebugInfoExpression, bool> IsEvaluatableDebugInfoDebugInfoExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableDefault(DefaultExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.DefaultExpression, bool> IsEvaluatableDefaultDefaultExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableElementInit(ElementInit node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ElementInit, bool> IsEvaluatableElementInitElementInit;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableGoto(GotoExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.GotoExpression, bool> IsEvaluatableGotoGotoExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableIndex(IndexExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.IndexExpression, bool> IsEvaluatableIndexIndexExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableInvocation(InvocationExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.InvocationExpression, bool> IsEvaluatableInvocationInvocationExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLabel(LabelExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LabelExpression, bool> IsEvaluatableLabelLabelExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLabelTarget(LabelTarget node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LabelTarget, bool> IsEvaluatableLabelTargetLabelTarget;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLambda(LambdaExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression, bool> IsEvaluatableLambdaLambdaExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableListInit(ListInitExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.ListInitExpression, bool> IsEvaluatableListInitListInitExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLoop(LoopExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.LoopExpression, bool> IsEvaluatableLoopLoopExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberAssignment(MemberAssignment node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MemberAssignment, bool> IsEvaluatableMemberAssignmentMemberAssignment;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberInit(MemberInitExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MemberInitExpression, bool> IsEvaluatableMemberInitMemberInitExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberListBinding(MemberListBinding node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MemberListBinding, bool> IsEvaluatableMemberListBindingMemberListBinding;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberMemberBinding(MemberMemberBinding node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MemberMemberBinding, bool> IsEvaluatableMemberMemberBindingMemberMemberBinding;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMember(MemberExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MemberExpression, bool> IsEvaluatableMemberMemberExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMethodCall(MethodCallExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression, bool> IsEvaluatableMethodCallMethodCallExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableNewArray(NewArrayExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.NewArrayExpression, bool> IsEvaluatableNewArrayNewArrayExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableNew(NewExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.NewExpression, bool> IsEvaluatableNewNewExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableSwitchCase(SwitchCase node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.SwitchCase, bool> IsEvaluatableSwitchCaseSwitchCase;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableSwitch(SwitchExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.SwitchExpression, bool> IsEvaluatableSwitchSwitchExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableTry(TryExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.TryExpression, bool> IsEvaluatableTryTryExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableTypeBinary(TypeBinaryExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.TypeBinaryExpression, bool> IsEvaluatableTypeBinaryTypeBinaryExpression;
        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableUnary(UnaryExpression node)</summary>
        public FakesDelegates.Func<global::System.Linq.Expressions.UnaryExpression, bool> IsEvaluatableUnaryUnaryExpression;
        /// <summary>Initializes a new instance of type StubIEvaluatableExpressionFilter</summary>
        public StubIEvaluatableExpressionFilter()
        {
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableBinary(BinaryExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableBinary(global::System.Linq.Expressions.BinaryExpression node)
        {
            // Read the observer once into a local so the check and the use below see the same
            // instance. With no observer attached, the method skips recording entirely and does
            // not build the delegate.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                // A delegate bound to this explicit interface method, not to the public field. It
                // tells the observer which member ran, whatever the test has put in the field.
                FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableBinary;
                // The observer is notified before the field or the fallback produces a result. A
                // call is therefore recorded even when the test's delegate throws, and it is
                // recorded whatever value is returned.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // The field is copied into a local before the null test. If another thread clears the
            // field between the check and the call, this invocation still uses the delegate that
            // was tested.
            var result2 = IsEvaluatableBinaryBinaryExpression;
            // For example, with the field set to n => n.NodeType == ExpressionType.Add, an Add
            // node yields true and a Subtract node yields false. The node is passed on unchanged,
            // including null.
            if (result2 != null)
                return result2.Invoke(node);
            // Reached only when no delegate is set. The stub's configured behavior supplies the
            // bool, and the full interface member name identifies the method to that behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableBinary");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableBlock(BlockExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableBlock(global::System.Linq.Expressions.BlockExpression node)
        {
            // Same observer step as the other methods, here for BlockExpression nodes. Nothing is
            // recorded when no observer is attached.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.BlockExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableBlock;
                // The call is logged with the interface type, the bound method and the block node,
                // in that order.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // A local copy keeps the null check and the invocation on the same delegate.
            var result2 = IsEvaluatableBlockBlockExpression;
            // When set, the delegate alone decides; the behavior below is not consulted, so a
            // delegate returning false for every block overrides any default.
            if (result2 != null)
                return result2.Invoke(node);
            // Fallback for blocks when the test left IsEvaluatableBlockBlockExpression null; the
            // result depends entirely on the configured instance behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableBlock");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableCatchBlock(CatchBlock node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableCatchBlock(global::System.Linq.Expressions.CatchBlock node)
        {
            // CatchBlock is not an Expression subclass, yet it goes through the same observer,
            // delegate and fallback sequence as the expression methods.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.CatchBlock, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableCatchBlock;
                // The catch block itself is the single recorded argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the CatchBlock delegate field, taken after the observer step.
            var result2 = IsEvaluatableCatchBlockCatchBlock;
            if (result2 != null)
                return result2.Invoke(node);
            // With no delegate, the instance behavior answers under the IsEvaluatableCatchBlock
            // member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableCatchBlock");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableConditional(ConditionalExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableConditional(global::System.Linq.Expressions.ConditionalExpression node)
        {
            // Observer check for ConditionalExpression nodes; skipped when no observer is
            // attached.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.ConditionalExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableConditional;
                // Records the conditional node before any result is decided.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the delegate so one consistent value is checked and then invoked.
            var result2 = IsEvaluatableConditionalConditionalExpression;
            // For example, a delegate n => n.Test.NodeType == ExpressionType.Constant returns true
            // for a condition whose test is a constant and false otherwise.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback, keyed by the IsEvaluatableConditional member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableConditional");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableConstant(ConstantExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableConstant(global::System.Linq.Expressions.ConstantExpression node)
        {
            // Observer step for ConstantExpression nodes; the same pattern as every other member
            // here.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.ConstantExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableConstant;
                // Passes the constant node to the observer, so the test can inspect which constant
                // was examined.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the delegate for constants.
            var result2 = IsEvaluatableConstantConstantExpression;
            // When the delegate is present its return value is the answer; for instance, n =>
            // n.Value != null yields false for a constant whose value is null.
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate set: the instance behavior determines the bool for constants.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableConstant");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableDebugInfo(DebugInfoExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableDebugInfo(global::System.Linq.Expressions.DebugInfoExpression node)
        {
            // Observer check for DebugInfoExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.DebugInfoExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableDebugInfo;
                // The debug info node is recorded as the call's argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // The DebugInfo delegate is read once, after notification.
            var result2 = IsEvaluatableDebugInfoDebugInfoExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // Falls back to the behavior under the IsEvaluatableDebugInfo name when the field is
            // null.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableDebugInfo");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableDefault(DefaultExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableDefault(global::System.Linq.Expressions.DefaultExpression node)
        {
            // Observer check for DefaultExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.DefaultExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableDefault;
                // Records the default node together with the bound interface method.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local snapshot guards against the field changing between the check and the call.
            var result2 = IsEvaluatableDefaultDefaultExpression;
            // For example, n => n.Type.IsValueType answers true for a default(int) node and false
            // for a default(string) node.
            if (result2 != null)
                return result2.Invoke(node);
            // Without a delegate, the instance behavior supplies the result for default nodes.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableDefault");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableElementInit(ElementInit node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableElementInit(global::System.Linq.Expressions.ElementInit node)
        {
            // ElementInit, like CatchBlock, is not an Expression; it follows the same three-step
            // sequence.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.ElementInit, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableElementInit;
                // The element initializer is the recorded argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the ElementInit delegate field.
            var result2 = IsEvaluatableElementInitElementInit;
            // For example, n => n.Arguments.Count == 1 returns true for an Add call that takes one
            // argument and false for one that takes two.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableElementInit member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableElementInit");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableGoto(GotoExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableGoto(global::System.Linq.Expressions.GotoExpression node)
        {
            // Observer check for GotoExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.GotoExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableGoto;
                // Logs the goto node before the delegate or the behavior runs.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the Goto delegate field.
            var result2 = IsEvaluatableGotoGotoExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate set: the instance behavior determines the answer for goto nodes.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableGoto");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableIndex(IndexExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableIndex(global::System.Linq.Expressions.IndexExpression node)
        {
            // Observer check for IndexExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.IndexExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableIndex;
                // The index node is recorded together with the bound method.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the delegate so one consistent value is used.
            var result2 = IsEvaluatableIndexIndexExpression;
            // For example, n => n.Arguments.Count > 1 is true for a two-dimensional index access
            // and false for a single index.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback under the IsEvaluatableIndex member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableIndex");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableInvocation(InvocationExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableInvocation(global::System.Linq.Expressions.InvocationExpression node)
        {
            // Observer check for InvocationExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.InvocationExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableInvocation;
                // Records the invocation node as the argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the Invocation delegate field.
            var result2 = IsEvaluatableInvocationInvocationExpression;
            // When set, its return value is used directly and the behavior is skipped.
            if (result2 != null)
                return result2.Invoke(node);
            // With no delegate, the instance behavior supplies the bool for invocations.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableInvocation");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLabel(LabelExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLabel(global::System.Linq.Expressions.LabelExpression node)
        {
            // Observer check for LabelExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.LabelExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableLabel;
                // Logs the label expression node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the Label delegate field.
            var result2 = IsEvaluatableLabelLabelExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableLabel member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLabel");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLabelTarget(LabelTarget node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLabelTarget(global::System.Linq.Expressions.LabelTarget node)
        {
            // LabelTarget is not an Expression; it follows the same observer, delegate and
            // fallback order.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.LabelTarget, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableLabelTarget;
                // The label target is recorded as the argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the LabelTarget delegate field.
            var result2 = IsEvaluatableLabelTargetLabelTarget;
            // For example, n => n.Name == null yields true for an unnamed target and false for a
            // named one.
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate: the instance behavior answers for label targets.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLabelTarget");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLambda(LambdaExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLambda(global::System.Linq.Expressions.LambdaExpression node)
        {
            // Observer check for LambdaExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableLambda;
                // Records the lambda node before any result is chosen.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the Lambda delegate field.
            var result2 = IsEvaluatableLambdaLambdaExpression;
            // For example, n => n.Parameters.Count == 0 is true for a parameterless lambda and
            // false for x => x + 1.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback under the IsEvaluatableLambda member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLambda");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableListInit(ListInitExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableListInit(global::System.Linq.Expressions.ListInitExpression node)
        {
            // Observer check for ListInitExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.ListInitExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableListInit;
                // Logs the list initializer node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the ListInit delegate field.
            var result2 = IsEvaluatableListInitListInitExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // Without a delegate, the instance behavior decides for list initializers.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableListInit");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableLoop(LoopExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLoop(global::System.Linq.Expressions.LoopExpression node)
        {
            // Observer check for LoopExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.LoopExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableLoop;
                // The loop node is recorded together with the bound method.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the Loop delegate field.
            var result2 = IsEvaluatableLoopLoopExpression;
            // Whatever this delegate returns is the answer; the behavior below is not consulted.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableLoop member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableLoop");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberAssignment(MemberAssignment node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberAssignment(global::System.Linq.Expressions.MemberAssignment node)
        {
            // MemberAssignment is a binding, not an Expression; it takes the same three-step
            // route.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MemberAssignment, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMemberAssignment;
                // Records the member assignment as the argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the MemberAssignment delegate field.
            var result2 = IsEvaluatableMemberAssignmentMemberAssignment;
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate: the instance behavior supplies the result for member assignments.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberAssignment");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberInit(MemberInitExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberInit(global::System.Linq.Expressions.MemberInitExpression node)
        {
            // Observer check for MemberInitExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MemberInitExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMemberInit;
                // Logs the member initializer node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the MemberInit delegate field.
            var result2 = IsEvaluatableMemberInitMemberInitExpression;
            // For example, n => n.Bindings.Count > 0 is true for new C { P = 1 } and false for new
            // C { }.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback under the IsEvaluatableMemberInit member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberInit");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberListBinding(MemberListBinding node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberListBinding(global::System.Linq.Expressions.MemberListBinding node)
        {
            // MemberListBinding is a binding, not an Expression; it uses the same observer,
            // delegate and fallback steps.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MemberListBinding, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMemberListBinding;
                // The list binding is recorded as the argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the MemberListBinding delegate field.
            var result2 = IsEvaluatableMemberListBindingMemberListBinding;
            if (result2 != null)
                return result2.Invoke(node);
            // With no delegate, the instance behavior answers for list bindings.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberListBinding");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMemberMemberBinding(MemberMemberBinding node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberMemberBinding(global::System.Linq.Expressions.MemberMemberBinding node)
        {
            // MemberMemberBinding is also a binding, not an Expression; the sequence is unchanged.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MemberMemberBinding, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMemberMemberBinding;
                // Logs the nested member binding.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the MemberMemberBinding delegate field.
            var result2 = IsEvaluatableMemberMemberBindingMemberMemberBinding;
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableMemberMemberBinding member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMemberMemberBinding");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMember(MemberExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMember(global::System.Linq.Expressions.MemberExpression node)
        {
            // Observer check for MemberExpression nodes. The field name ends in MemberExpression,
            // unlike MemberAssignment and the other bindings above.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MemberExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMember;
                // Records the member access node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the Member delegate field.
            var result2 = IsEvaluatableMemberMemberExpression;
            // For example, n => n.Expression != null is true for obj.Prop and false for a static
            // member access, whose Expression is null.
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate: the instance behavior determines the answer for member accesses.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMember");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableMethodCall(MethodCallExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMethodCall(global::System.Linq.Expressions.MethodCallExpression node)
        {
            // Observer check for MethodCallExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableMethodCall;
                // Logs the method call node with the bound interface method.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the MethodCall delegate field.
            var result2 = IsEvaluatableMethodCallMethodCallExpression;
            // For example, n => n.Object == null returns true for a static method call and false
            // for an instance call.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback under the IsEvaluatableMethodCall member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableMethodCall");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableNewArray(NewArrayExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableNewArray(global::System.Linq.Expressions.NewArrayExpression node)
        {
            // Observer check for NewArrayExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.NewArrayExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableNewArray;
                // Records the array creation node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the NewArray delegate field.
            var result2 = IsEvaluatableNewArrayNewArrayExpression;
            // For example, n => n.Expressions.Count == 0 is true for new int[0] written as an
            // initializer with no elements.
            if (result2 != null)
                return result2.Invoke(node);
            // Without a delegate, the instance behavior answers for array creations.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableNewArray");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableNew(NewExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableNew(global::System.Linq.Expressions.NewExpression node)
        {
            // Observer check for NewExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.NewExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableNew;
                // Logs the object creation node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the New delegate field.
            var result2 = IsEvaluatableNewNewExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableNew member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableNew");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableSwitchCase(SwitchCase node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableSwitchCase(global::System.Linq.Expressions.SwitchCase node)
        {
            // SwitchCase is not an Expression; it follows the same steps as the other
            // non-expression members.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.SwitchCase, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableSwitchCase;
                // Records the switch case as the argument.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the SwitchCase delegate field.
            var result2 = IsEvaluatableSwitchCaseSwitchCase;
            // For example, n => n.TestValues.Count == 1 is true for a case with one label and
            // false for a case with two.
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate: the instance behavior supplies the result for switch cases.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableSwitchCase");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableSwitch(SwitchExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableSwitch(global::System.Linq.Expressions.SwitchExpression node)
        {
            // Observer check for SwitchExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.SwitchExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableSwitch;
                // Logs the switch node before any result is chosen.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the Switch delegate field.
            var result2 = IsEvaluatableSwitchSwitchExpression;
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback under the IsEvaluatableSwitch member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableSwitch");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableTry(TryExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableTry(global::System.Linq.Expressions.TryExpression node)
        {
            // Observer check for TryExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.TryExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableTry;
                // Records the try node with the bound method.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Single read of the Try delegate field.
            var result2 = IsEvaluatableTryTryExpression;
            // For example, n => n.Finally == null is true for a try without a finally block.
            if (result2 != null)
                return result2.Invoke(node);
            // Without a delegate, the instance behavior answers for try nodes.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableTry");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableTypeBinary(TypeBinaryExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableTypeBinary(global::System.Linq.Expressions.TypeBinaryExpression node)
        {
            // Observer check for TypeBinaryExpression nodes.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.TypeBinaryExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableTypeBinary;
                // Logs the type test node.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Snapshot of the TypeBinary delegate field.
            var result2 = IsEvaluatableTypeBinaryTypeBinaryExpression;
            // For example, n => n.TypeOperand == typeof(string) is true for x is string and false
            // for x is int.
            if (result2 != null)
                return result2.Invoke(node);
            // Behavior fallback keyed by the IsEvaluatableTypeBinary member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableTypeBinary");
        }

        /// <summary>Sets the stub of IEvaluatableExpressionFilter.IsEvaluatableUnary(UnaryExpression node)</summary>
        bool global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableUnary(global::System.Linq.Expressions.UnaryExpression node)
        {
            // Observer check for UnaryExpression nodes, the last member with the shared pattern.
            var result = ((IStubObservable)this).InstanceObserver;
            if (result != null)
            {
                FakesDelegates.Func<global::System.Linq.Expressions.UnaryExpression, bool> inst = ((global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter)this).IsEvaluatableUnary;
                // Records the unary node before the delegate or the behavior runs.
                result.Enter(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter), inst, node);
            }

            // Local copy of the Unary delegate field, so the check and the invocation see the same
            // value.
            var result2 = IsEvaluatableUnaryUnaryExpression;
            // For example, n => n.NodeType != ExpressionType.Convert returns false for a cast node
            // and true for a Negate node.
            if (result2 != null)
                return result2.Invoke(node);
            // No delegate: the instance behavior supplies the result for unary nodes, keyed by the
            // IsEvaluatableUnary member name.
            return ((IStub)this).InstanceBehavior.Result<StubIEvaluatableExpressionFilter, bool>(this, "Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter.IsEvaluatableUnary");
        }
    }
}
