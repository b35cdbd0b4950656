/*
 * Detours members of ReverseExpressionNode with Microsoft Fakes shims. Unlike the two base-class
 * shims, a shim here can be created either around an existing instance or with no argument. Its
 * instance properties detour CreateResultOperator and Resolve for the wrapped object, and
 * AllInstances detours the same two for every object. Static properties replace the public
 * constructor and the static GetSupportedMethods, which both run without a receiver. Bind routes
 * IExpressionNode members, and the Behavior setters set how the whole type handles members that
 * have no delegate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>
    /// ReverseExpressionNode 的填充码
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("ReverseExpressionNode 的填充码")]
    [ShimClass(typeof(ReverseExpressionNode))]
    public class ShimReverseExpressionNode : ShimBase<ReverseExpressionNode>
    {
    
        /// <summary>
        /// 初始化 ShimReverseExpressionNode 的新实例
        /// </summary>
        public ShimReverseExpressionNode()
        {
        }
        
        /// <summary>
        /// 初始化 ShimReverseExpressionNode 的新实例
        /// </summary>
        /// <param name="instance">取代现有 ReverseExpressionNode 实例</param>
        public ShimReverseExpressionNode(ReverseExpressionNode instance) : base(instance)
        {
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.CurrentProxy 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through Behavior, so the setting reaches every ReverseExpressionNode rather
            // than only this shim's instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members of ReverseExpressionNode throw instead of running their real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 将伪类设置为 Shim 中的设置为 Behavior 的值
        /// </summary>
        public static IShimBehavior Behavior
        {
            // The property is write-only, and its value is forwarded unchanged to ShimBehaviors.
            set
            {
                // The behavior is keyed by typeof(ReverseExpressionNode), which makes it
                // type-wide.
                ShimBehaviors.AttachToType(typeof(ReverseExpressionNode), value);
            }
        }

        /// <summary>
        /// 绑定伪实例以调用 ShimBase<ReverseExpressionNode> 上的成员
        /// </summary>
        /// <param name="target">调用伪方法的目标</param>
        public ShimReverseExpressionNode Bind(IExpressionNode target)
        {
            // Guards against null so that the failure names target instead of surfacing inside
            // ShimRuntime.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Routes the IExpressionNode members of the wrapped instance to target.
            ShimRuntime.Bind<ReverseExpressionNode, ShimReverseExpressionNode, IExpressionNode>(this, target);
            // Returns the shim so that calls can be chained.
            return this;
        }

        /// <summary>
        /// 设置 .ctor 的填充码。
        /// </summary>
        public static FakesDelegates.Action<ReverseExpressionNode, MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo
        {
            // The constructor is public here, so the attribute uses BindingFlags.Public and the
            // registration uses SetShimPublicInstance. The delegate receives the new object first,
            // then the parse info.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Null as the instance detours every construction through the one-argument
                // MethodCallExpressionParseInfo overload.
                ShimRuntime.SetShimPublicInstance(value, typeof(ReverseExpressionNode), null, ".ctor", typeof(void), new System.Type[] { typeof(MethodCallExpressionParseInfo) });
            }
        }

        /// <summary>
        /// 设置 CreateResultOperator(ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is non-public, so the attribute and the registration both use
            // the non-public binding.
            [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the ReverseExpressionNode receiver in front of the context, and
                // this.Instance confines the detour to the wrapped object.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<ReverseExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(ReverseExpressionNode), this.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>
        /// 设置 GetSupportedMethods() 的填充码。
        /// </summary>
        public static FakesDelegates.Func<System.Collections.Generic.IEnumerable<MethodInfo>> GetSupportedMethods
        {
            // Static and public, with no receiver, so Uncurrify is not needed. The delegate
            // returns the sequence of MethodInfo values that callers receive instead of the real
            // list.
            [ShimMethod("GetSupportedMethods", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                // new System.Type[0] selects the parameterless static method, with
                // IEnumerable<MethodInfo> as its return type.
                ShimRuntime.SetShimPublicStatic(value, typeof(ReverseExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<MethodInfo>), new System.Type[0]);
            }
        }

        /// <summary>
        /// 设置 Resolve(ParameterExpression, Expression, ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The delegate omits the receiver. Its three arguments follow Resolve's declaration
            // order.
            [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify prepends the instance, and this.Instance limits the detour to the one
                // wrapped ReverseExpressionNode.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ReverseExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(value), typeof(ReverseExpressionNode), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] { typeof(System.Linq.Expressions.ParameterExpression), typeof(System.Linq.Expressions.Expression), typeof(ClauseGenerationContext) });
            }
        }
    
        /// <summary>
        /// 为实例上的每个调用提供挂钩的替代方法
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public static class AllInstances
        {

            /// <summary>
            /// 设置 CreateResultOperator(ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Func<ReverseExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // The receiver is passed explicitly, so a single delegate handles
                // CreateResultOperator on every instance.
                [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Null as the instance registers the non-public detour type-wide.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ReverseExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>
            /// 设置 Resolve(ParameterExpression, Expression, ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Func<ReverseExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // Takes the receiver followed by ParameterExpression, Expression and
                // ClauseGenerationContext, and returns the resolved Expression.
                [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Uses the same signature lookup as the instance-level Resolve, but with a
                    // null instance so it applies to all objects.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ReverseExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] { typeof(System.Linq.Expressions.ParameterExpression), typeof(System.Linq.Expressions.Expression), typeof(ClauseGenerationContext) });
                }
            }
        }
    }
}
