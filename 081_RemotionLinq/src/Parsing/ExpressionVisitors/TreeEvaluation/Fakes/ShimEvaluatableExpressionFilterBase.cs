/*
 * Lets tests replace, inside a Microsoft Fakes shims context, the constructor and each IsEvaluable
 * check of EvaluatableExpressionFilterBase, with one check per expression node kind, and choose
 * what happens to calls that were left unreplaced. Instance properties first reshape the delegate
 * with Uncurrify so that it takes the object as its first argument. They then register it with
 * ShimRuntime against this.Instance, so only the wrapped object changes. The AllInstances
 * properties pass null, so every object of the type changes. Each registration names the method,
 * its return type and its parameter types, so the runtime matches exactly one overload. Every
 * property is write-only, and the type-wide Behavior covers any member left without a delegate.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using System.Linq.Expressions;
using Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation;

namespace Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.Fakes
{
    #pragma warning disable 1591

    /// <summary>
    /// EvaluatableExpressionFilterBase 的填充码
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("EvaluatableExpressionFilterBase 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableExpressionFilterBase))]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ShimEvaluatableExpressionFilterBase : ShimBase<EvaluatableExpressionFilterBase>
    {
        /// <summary>
        /// 为给定实例初始化新的填充码
        /// </summary>
        /// <param name="instance">要填充的实例</param>
        public ShimEvaluatableExpressionFilterBase(EvaluatableExpressionFilterBase instance) : base(instance)
        {
        }

        /// <summary>
        /// 导致采用当前行为时原型调用的调用站点
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so it overwrites whatever behavior was attached to
            // the type before. This includes a NotImplemented behavior set by
            // BehaveAsNotImplemented, because the last of the two calls wins. The attached value
            // is the runtime's proxy to its current behavior rather than a fixed behavior.
            // Unreplaced calls therefore follow whatever current behavior the shim runtime has
            // when they happen, not the one in force when this method ran.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>
        /// 导致抛出 <see cref="System.NotImplementedException"/> 异常的调用站点
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Because the behavior is attached to the type and not to one object, it affects every
            // instance. That includes instances wrapped by a per-instance shim, for any member
            // those shims gave no delegate. Tests that replace only one check will therefore fail
            // loudly if the code under test reaches any other check or the constructor.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>
        /// 获取或设置填充程序行为
        /// </summary>
        public static IShimBehavior Behavior
        {
            // There is no getter, so the behavior in force can't be read back or restored from
            // here. A test that changes it has to set it again itself. AttachToType keys the
            // behavior on the shimmed type, so setting it a second time replaces the first value
            // instead of stacking with it. Both static Behave methods rely on this setter.
            set { ShimBehaviors.AttachToType(typeof(EvaluatableExpressionFilterBase), value); }
        }
    
        /// <summary>
        /// 使填充代码可应用于实例
        /// </summary>
        /// <param name="target">要将填充代码绑定到的实例</param>
        public ShimEvaluatableExpressionFilterBase Bind(global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.IEvaluatableExpressionFilter target)
        {
            // The argument is checked before anything is registered. A null target therefore fails
            // at once with an ArgumentNullException that names target, and the runtime is left
            // without a half-made binding.
            if (target == null) throw new System.ArgumentNullException(nameof(target));
            // The three type arguments give the shimmed class, this shim class and the interface
            // whose members are bound. This routes calls made through IEvaluatableExpressionFilter
            // on the wrapped instance to target's implementations of those members.
            ShimRuntime.Bind<EvaluatableExpressionFilterBase, ShimEvaluatableExpressionFilterBase, IEvaluatableExpressionFilter>(this, target);
            // Returning the same shim lets a test chain calls. For example, it can wrap an
            // instance, bind a real filter, and then override a single check such as
            // IsEvaluatableConstantConstantExpression in one expression.
            return this;
        }
    
        /// <summary>
        ///设置对 EvaluatableExpressionFilterBase 进行调用的虚拟实现的委托
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.ExpressionVisitors.TreeEvaluation.EvaluatableExpressionFilterBase> Constructor { [ShimMethod(".ctor", 36)] set { ShimRuntime.SetShimNonPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, ".ctor", typeof(void), new System.Type[0]); } }
    
        /// <summary>
        ///设置对 IsEvaluatableBinary 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BinaryExpression, bool> IsEvaluatableBinaryBinaryExpression { [ShimMethod("IsEvaluatableBinary", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.BinaryExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableBinary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableBlock 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.BlockExpression, bool> IsEvaluatableBlockBlockExpression { [ShimMethod("IsEvaluatableBlock", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.BlockExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableBlock", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.BlockExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableCatchBlock 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.CatchBlock, bool> IsEvaluatableCatchBlockCatchBlock { [ShimMethod("IsEvaluatableCatchBlock", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.CatchBlock, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableCatchBlock", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.CatchBlock) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableConditional 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ConditionalExpression, bool> IsEvaluatableConditionalConditionalExpression { [ShimMethod("IsEvaluatableConditional", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ConditionalExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableConditional", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ConditionalExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableConstant 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ConstantExpression, bool> IsEvaluatableConstantConstantExpression { [ShimMethod("IsEvaluatableConstant", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ConstantExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableConstant", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ConstantExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableDebugInfo 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.DebugInfoExpression, bool> IsEvaluatableDebugInfoDebugInfoExpression { [ShimMethod("IsEvaluatableDebugInfo", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.DebugInfoExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableDebugInfo", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.DebugInfoExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableDefault 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.DefaultExpression, bool> IsEvaluatableDefaultDefaultExpression { [ShimMethod("IsEvaluatableDefault", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.DefaultExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableDefault", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.DefaultExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableElementInit 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ElementInit, bool> IsEvaluatableElementInitElementInit { [ShimMethod("IsEvaluatableElementInit", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ElementInit, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableElementInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ElementInit) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableGoto 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.GotoExpression, bool> IsEvaluatableGotoGotoExpression { [ShimMethod("IsEvaluatableGoto", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.GotoExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableGoto", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.GotoExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableIndex 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.IndexExpression, bool> IsEvaluatableIndexIndexExpression { [ShimMethod("IsEvaluatableIndex", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.IndexExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableIndex", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.IndexExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableInvocation 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.InvocationExpression, bool> IsEvaluatableInvocationInvocationExpression { [ShimMethod("IsEvaluatableInvocation", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.InvocationExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableInvocation", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.InvocationExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableLabel 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LabelExpression, bool> IsEvaluatableLabelLabelExpression { [ShimMethod("IsEvaluatableLabel", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LabelExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableLabel", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LabelExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableLabelTarget 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LabelTarget, bool> IsEvaluatableLabelTargetLabelTarget { [ShimMethod("IsEvaluatableLabelTarget", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LabelTarget, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableLabelTarget", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LabelTarget) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableLambda 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression, bool> IsEvaluatableLambdaLambdaExpression { [ShimMethod("IsEvaluatableLambda", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LambdaExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableLambda", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LambdaExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableListInit 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ListInitExpression, bool> IsEvaluatableListInitListInitExpression { [ShimMethod("IsEvaluatableListInit", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ListInitExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableListInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ListInitExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableLoop 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LoopExpression, bool> IsEvaluatableLoopLoopExpression { [ShimMethod("IsEvaluatableLoop", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LoopExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableLoop", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LoopExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMemberAssignment 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberAssignment, bool> IsEvaluatableMemberAssignmentMemberAssignment { [ShimMethod("IsEvaluatableMemberAssignment", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberAssignment, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMemberAssignment", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberAssignment) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMemberInit 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberInitExpression, bool> IsEvaluatableMemberInitMemberInitExpression { [ShimMethod("IsEvaluatableMemberInit", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberInitExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMemberInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberInitExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMemberListBinding 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberListBinding, bool> IsEvaluatableMemberListBindingMemberListBinding { [ShimMethod("IsEvaluatableMemberListBinding", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberListBinding, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMemberListBinding", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberListBinding) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMemberMemberBinding 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberMemberBinding, bool> IsEvaluatableMemberMemberBindingMemberMemberBinding { [ShimMethod("IsEvaluatableMemberMemberBinding", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberMemberBinding, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMemberMemberBinding", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberMemberBinding) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMember 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MemberExpression, bool> IsEvaluatableMemberMemberExpression { [ShimMethod("IsEvaluatableMember", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMember", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableMethodCall 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.MethodCallExpression, bool> IsEvaluatableMethodCallMethodCallExpression { [ShimMethod("IsEvaluatableMethodCall", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MethodCallExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableMethodCall", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MethodCallExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableNewArray 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.NewArrayExpression, bool> IsEvaluatableNewArrayNewArrayExpression { [ShimMethod("IsEvaluatableNewArray", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.NewArrayExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableNewArray", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.NewArrayExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableNew 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.NewExpression, bool> IsEvaluatableNewNewExpression { [ShimMethod("IsEvaluatableNew", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.NewExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableNew", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.NewExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableSwitchCase 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.SwitchCase, bool> IsEvaluatableSwitchCaseSwitchCase { [ShimMethod("IsEvaluatableSwitchCase", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.SwitchCase, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableSwitchCase", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.SwitchCase) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableSwitch 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.SwitchExpression, bool> IsEvaluatableSwitchSwitchExpression { [ShimMethod("IsEvaluatableSwitch", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.SwitchExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableSwitch", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.SwitchExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableTry 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.TryExpression, bool> IsEvaluatableTryTryExpression { [ShimMethod("IsEvaluatableTry", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.TryExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableTry", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.TryExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableTypeBinary 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.TypeBinaryExpression, bool> IsEvaluatableTypeBinaryTypeBinaryExpression { [ShimMethod("IsEvaluatableTypeBinary", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.TypeBinaryExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableTypeBinary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.TypeBinaryExpression) }); } }
    
        /// <summary>
        ///设置对 IsEvaluatableUnary 进行调用的虚拟实现的委托
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.UnaryExpression, bool> IsEvaluatableUnaryUnaryExpression { [ShimMethod("IsEvaluatableUnary", 20)] set { ShimRuntime.SetShimPublicInstance(value.Uncurrify<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.UnaryExpression, bool>(), typeof(EvaluatableExpressionFilterBase), this.Instance, "IsEvaluatableUnary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.UnaryExpression) }); } }

        /// <summary>
        /// 提供在作为此类型的任何实例的运行时值的对实例枚举期间调用虚拟方法的功能
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            ///设置对 IsEvaluatableBinary 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.BinaryExpression, bool> IsEvaluatableBinaryBinaryExpression { [ShimMethod("IsEvaluatableBinary", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableBinary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.BinaryExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableBlock 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.BlockExpression, bool> IsEvaluatableBlockBlockExpression { [ShimMethod("IsEvaluatableBlock", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableBlock", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.BlockExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableCatchBlock 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.CatchBlock, bool> IsEvaluatableCatchBlockCatchBlock { [ShimMethod("IsEvaluatableCatchBlock", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableCatchBlock", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.CatchBlock) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableConditional 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ConditionalExpression, bool> IsEvaluatableConditionalConditionalExpression { [ShimMethod("IsEvaluatableConditional", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableConditional", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ConditionalExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableConstant 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ConstantExpression, bool> IsEvaluatableConstantConstantExpression { [ShimMethod("IsEvaluatableConstant", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableConstant", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ConstantExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableDebugInfo 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.DebugInfoExpression, bool> IsEvaluatableDebugInfoDebugInfoExpression { [ShimMethod("IsEvaluatableDebugInfo", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableDebugInfo", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.DebugInfoExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableDefault 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.DefaultExpression, bool> IsEvaluatableDefaultDefaultExpression { [ShimMethod("IsEvaluatableDefault", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableDefault", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.DefaultExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableElementInit 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ElementInit, bool> IsEvaluatableElementInitElementInit { [ShimMethod("IsEvaluatableElementInit", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableElementInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ElementInit) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableGoto 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.GotoExpression, bool> IsEvaluatableGotoGotoExpression { [ShimMethod("IsEvaluatableGoto", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableGoto", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.GotoExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableIndex 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.IndexExpression, bool> IsEvaluatableIndexIndexExpression { [ShimMethod("IsEvaluatableIndex", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableIndex", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.IndexExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableInvocation 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.InvocationExpression, bool> IsEvaluatableInvocationInvocationExpression { [ShimMethod("IsEvaluatableInvocation", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableInvocation", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.InvocationExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableLabel 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LabelExpression, bool> IsEvaluatableLabelLabelExpression { [ShimMethod("IsEvaluatableLabel", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableLabel", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LabelExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableLabelTarget 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LabelTarget, bool> IsEvaluatableLabelTargetLabelTarget { [ShimMethod("IsEvaluatableLabelTarget", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableLabelTarget", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LabelTarget) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableLambda 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LambdaExpression, bool> IsEvaluatableLambdaLambdaExpression { [ShimMethod("IsEvaluatableLambda", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableLambda", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LambdaExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableListInit 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.ListInitExpression, bool> IsEvaluatableListInitListInitExpression { [ShimMethod("IsEvaluatableListInit", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableListInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.ListInitExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableLoop 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.LoopExpression, bool> IsEvaluatableLoopLoopExpression { [ShimMethod("IsEvaluatableLoop", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableLoop", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.LoopExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMemberAssignment 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberAssignment, bool> IsEvaluatableMemberAssignmentMemberAssignment { [ShimMethod("IsEvaluatableMemberAssignment", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMemberAssignment", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberAssignment) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMemberInit 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberInitExpression, bool> IsEvaluatableMemberInitMemberInitExpression { [ShimMethod("IsEvaluatableMemberInit", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMemberInit", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberInitExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMemberListBinding 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberListBinding, bool> IsEvaluatableMemberListBindingMemberListBinding { [ShimMethod("IsEvaluatableMemberListBinding", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMemberListBinding", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberListBinding) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMemberMemberBinding 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberMemberBinding, bool> IsEvaluatableMemberMemberBindingMemberMemberBinding { [ShimMethod("IsEvaluatableMemberMemberBinding", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMemberMemberBinding", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberMemberBinding) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMember 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MemberExpression, bool> IsEvaluatableMemberMemberExpression { [ShimMethod("IsEvaluatableMember", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMember", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MemberExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableMethodCall 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.MethodCallExpression, bool> IsEvaluatableMethodCallMethodCallExpression { [ShimMethod("IsEvaluatableMethodCall", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableMethodCall", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.MethodCallExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableNewArray 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.NewArrayExpression, bool> IsEvaluatableNewArrayNewArrayExpression { [ShimMethod("IsEvaluatableNewArray", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableNewArray", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.NewArrayExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableNew 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.NewExpression, bool> IsEvaluatableNewNewExpression { [ShimMethod("IsEvaluatableNew", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableNew", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.NewExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableSwitchCase 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.SwitchCase, bool> IsEvaluatableSwitchCaseSwitchCase { [ShimMethod("IsEvaluatableSwitchCase", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableSwitchCase", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.SwitchCase) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableSwitch 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.SwitchExpression, bool> IsEvaluatableSwitchSwitchExpression { [ShimMethod("IsEvaluatableSwitch", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableSwitch", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.SwitchExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableTry 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.TryExpression, bool> IsEvaluatableTryTryExpression { [ShimMethod("IsEvaluatableTry", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableTry", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.TryExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableTypeBinary 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.TypeBinaryExpression, bool> IsEvaluatableTypeBinaryTypeBinaryExpression { [ShimMethod("IsEvaluatableTypeBinary", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableTypeBinary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.TypeBinaryExpression) }); } }
    
            /// <summary>
            ///设置对 IsEvaluatableUnary 进行调用的虚拟实现的委托
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EvaluatableExpressionFilterBase, global::System.Linq.Expressions.UnaryExpression, bool> IsEvaluatableUnaryUnaryExpression { [ShimMethod("IsEvaluatableUnary", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(EvaluatableExpressionFilterBase), null, "IsEvaluatableUnary", typeof(bool), new System.Type[] { typeof(global::System.Linq.Expressions.UnaryExpression) }); } }
        }
    }
    #pragma warning restore 1591
}
