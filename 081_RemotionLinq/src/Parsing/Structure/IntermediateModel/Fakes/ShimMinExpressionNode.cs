/*
 * Lets a test replace MinExpressionNode members with delegates, either per object or for all
 * objects of the type. A shim wraps the MinExpressionNode passed to its constructor, and its
 * instance setters make their delegates instance-first with Uncurrify and scope them to that
 * Instance. AllInstances and the static setters pass no instance, so they affect every object. The
 * constructor shim and GetSupportedMethods are static because there is no object to scope them to.
 * Behavior and the Behave methods set the type-wide handling for members without a delegate, and
 * Bind links the shim to an IExpressionNode target.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Remotion.Linq.Clauses;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>MinExpressionNode 的 Shim 类。</summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(MinExpressionNode))]
    [System.Diagnostics.DebuggerDisplay("MinExpressionNode 的填充码")]
    public class ShimMinExpressionNode : ShimBase<MinExpressionNode>
    {
        /// <summary>创建 MinExpressionNode 的新的 Shim 实例。</summary>
        public ShimMinExpressionNode()
        {
            ;
        }

        /// <summary>创建 MinExpressionNode 的新的 Shim 实例。</summary>
        public ShimMinExpressionNode(MinExpressionNode instance)
            : base(instance)
        {
            ;
        }

        /// <summary>将 Shim 类的行为设置为当前行为(Shim 的默认行为；此行为将调用所有委托指定的 Shim，如果没有 Shim 适用，接着调用底层方法)。</summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 Shim 类的行为设置为未实现(调用时，此行为将调用所有委托指定的 Shim，但如果没有为设置的方法分配任何 Shim，则不调用底层方法并引发 NotImplementedException)。</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>设置 Shim 类的行为。</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to typeof(MinExpressionNode) and does not depend on any
                // wrapped instance.
                ShimBehaviors.AttachToType(typeof(MinExpressionNode), value);
            }
        }

        /// <summary>将 Shim 绑定到指定的实例。</summary>
        /// <returns>DynamicShim 类本身(可用于链接多个 Shim 操作)。</returns>
        public ShimMinExpressionNode Bind(IExpressionNode target)
        {
            // A null target is refused with ArgumentNullException before ShimRuntime.Bind runs.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<MinExpressionNode, ShimMinExpressionNode, IExpressionNode>(this, target);
            return this;
        }

        /// <summary>获取或设置辅助程序以实现 .ctor 方法实现。</summary>
        public static FakesDelegates.Action<MinExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Unlike the MethodCallExpressionNodeBase constructor shim, this one is registered
                // as public. The delegate receives the new object, the parse info and the
                // LambdaExpression, and the null target makes it apply to every construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(MinExpressionNode), null, ".ctor", typeof(void), new Type[] { typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 CreateResultOperator 方法实现。</summary>
        public FakesDelegates.Func<ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            [ShimMethod("CreateResultOperator", 36)]
            set
            {
                // CreateResultOperator is non-public and returns ResultOperatorBase. Uncurrify
                // adds the MinExpressionNode as the first argument so the runtime can call the
                // delegate for Instance.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<MinExpressionNode, ClauseGenerationContext, ResultOperatorBase>(), typeof(MinExpressionNode), Instance, "CreateResultOperator", typeof(ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>获取或设置辅助程序以实现 GetSupportedMethods 方法实现。</summary>
        public static FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods
        {
            [ShimMethod("GetSupportedMethods", 24)]
            set
            {
                // This method is public, static and parameterless, so the delegate is stored as
                // given, with no Uncurrify and an empty Type array.
                ShimRuntime.SetShimPublicStatic(value, typeof(MinExpressionNode), "GetSupportedMethods", typeof(IEnumerable<MethodInfo>), new Type[] {  });
            }
        }

        /// <summary>获取或设置辅助程序以实现 Resolve 方法实现。</summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethod("Resolve", 20)]
            set
            {
                // Resolve takes (ParameterExpression, Expression, ClauseGenerationContext), and
                // the delegate's argument order follows that Type array.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<MinExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), typeof(MinExpressionNode), Instance, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>用于设置所有实例的 Shim 的委托的容器。</summary>
        public static class AllInstances
        {
            /// <summary>获取或设置辅助程序以实现 CreateResultOperator 方法实现。</summary>
            public static FakesDelegates.Func<MinExpressionNode, ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                [ShimMethod("CreateResultOperator", 36)]
                set
                {
                    // This uses the same registration as the instance version but with a null
                    // target, so the delegate itself receives the MinExpressionNode being called.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(MinExpressionNode), null, "CreateResultOperator", typeof(ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>获取或设置辅助程序以实现 Resolve 方法实现。</summary>
            public static FakesDelegates.Func<MinExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethod("Resolve", 20)]
                set
                {
                    // Public, like the instance Resolve setter, but applied to every
                    // MinExpressionNode because no instance is passed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(MinExpressionNode), null, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
                }
            }
        }
    }
}
