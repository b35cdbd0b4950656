/*
 * Lets tests swap out AsQueryableExpressionNode members for delegates. Unlike most nodes here, its
 * constructor detour takes only a MethodCallExpressionParseInfo. Each setter registers its
 * delegate with ShimRuntime under a member name, return type and parameter type array that select
 * the exact overload. Instance-level properties use Uncurrify and base.Instance to cover just the
 * wrapped node. Static and AllInstances properties pass null and cover all
 * AsQueryableExpressionNode objects, with Behavior governing every member left unset.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq.Clauses;
    using Remotion.Linq.Parsing;
    using Remotion.Linq.Parsing.Structure.ExpressionTreeProcessors;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using Remotion.Linq.Utilities;
    using Remotion.Linq.Clauses.Expressions;
    using Remotion.Linq.Parsing.Structure;
    
    
    /// <summary>AsQueryableExpressionNode 的填充码。</summary>
    [ShimClassAttribute(typeof(AsQueryableExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("AsQueryableExpressionNode 的填充码")]
    public class ShimAsQueryableExpressionNode : ShimBase<AsQueryableExpressionNode>
    {
        /// <summary>初始化新的填充码实例。</summary>
        public ShimAsQueryableExpressionNode()
        {
        }
        /// <summary>为给定实例初始化新的填充码。</summary>
        /// <param name="instance">要填充的实例。</param>
        public ShimAsQueryableExpressionNode(AsQueryableExpressionNode instance) : base(instance)
        {
        }
        /// <summary>将类行为设置为  Current  行为。有关更多信息，请参见《Microsoft Fakes 指南》。</summary>
        public static void BehaveAsCurrent()
        {
            // Members without their own delegate then run AsQueryableExpressionNode's real
            // implementation.
            ShimAsQueryableExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>将类行为设置为“NotImplemented”行为。有关更多信息，请参见《Microsoft Fakes 指南》。  </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without their own delegate then throw ShimNotImplementedException.
            ShimAsQueryableExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>将该类的默认行为设置为以下行为之一：<see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> 或 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so a test cannot query which behaviour is in force.
            set
            {
                // The behaviour is attached per type, so it affects every
                // AsQueryableExpressionNode, not just the one this shim wraps.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(AsQueryableExpressionNode), value);
            }
        }

        /// <summary>将特定实例的属性指定给目标。</summary>
        /// <param name="target">指定的目标。</param>
        /// <returns>要监视或设置任何其他填充码实例之类型的实例。</returns>
        public ShimAsQueryableExpressionNode Bind(IExpressionNode target)
        {
            // A null target is rejected with an ArgumentNullException naming "target" before
            // ShimRuntime.Bind is called.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // The interface argument is IExpressionNode, so any implementation of it can be bound,
            // not only an AsQueryableExpressionNode.
            ShimRuntime.Bind<AsQueryableExpressionNode, ShimAsQueryableExpressionNode, IExpressionNode>(this, target);
            return this;
        }
        /// <summary>指定由填充码 <see cref="AsQueryableExpressionNode"/> 类中的构造函数创建的所有 <see cref="AsQueryableExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AsQueryableExpressionNode, MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo
        {
            // The delegate receives the node under construction and the single
            // MethodCallExpressionParseInfo argument.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
               // The type array has one entry, which matches the one-parameter constructor. A null
               // instance makes the detour apply to every construction.
               ShimRuntime.SetShimPublicInstance(value, typeof(AsQueryableExpressionNode), null, ".ctor", typeof(void), new Type[] {
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo)});
            }
        }
        /// <summary>指定填充码 <see cref="AsQueryableExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            [ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
               // CreateResultOperator is protected, so the non-public setter is used. Uncurrify
               // supplies the receiver, and base.Instance keeps the detour on the wrapped node.
               ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AsQueryableExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(AsQueryableExpressionNode), base.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        /// <summary>指定由填充码 <see cref="AsQueryableExpressionNode"/> 类中的 <c>static</c> 方法创建的所有 <see cref="AsQueryableExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
               // Static detour: no receiver and no Uncurrify step. The empty Type array selects
               // the parameterless GetSupportedMethods, whose result then comes from the delegate
               // for all callers.
               ShimRuntime.SetShimPublicStatic(value, typeof(AsQueryableExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }
        /// <summary>指定填充码 <see cref="AsQueryableExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethodAttribute("Resolve", 20)]
            set
            {
               // Resolve is matched by its parameter expression, expression and context parameters
               // in that order, and only this shim's node is redirected.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AsQueryableExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(AsQueryableExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>用于影响由填充码管理的所有实例的对象。这些功能只能用于 Moles，而不能用于 Stubs。</summary>
        public static class AllInstances
        {
            /// <summary>指定填充码 <see cref="AsQueryableExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AsQueryableExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // The delegate's first parameter is the AsQueryableExpressionNode being called,
                // which lets one delegate distinguish between nodes.
                [ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                   // A null instance applies the detour to every node's CreateResultOperator.
                   ShimRuntime.SetShimNonPublicInstance(value, typeof(AsQueryableExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            /// <summary>指定填充码 <see cref="AsQueryableExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AsQueryableExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethodAttribute("Resolve", 20)]
                set
                {
                   // Every AsQueryableExpressionNode's Resolve then goes through the delegate with
                   // the node prepended to the three original arguments.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AsQueryableExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression),
                                typeof(System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
