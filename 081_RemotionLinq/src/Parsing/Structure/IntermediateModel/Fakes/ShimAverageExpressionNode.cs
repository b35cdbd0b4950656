/*
 * Lets tests redirect AverageExpressionNode members to delegates: its two-argument constructor,
 * the protected CreateResultOperator, the static GetSupportedMethods and Resolve. Each setter-only
 * property gives ShimRuntime the delegate plus a name, return type and parameter type array that
 * pin the overload. Instance properties run the delegate through Uncurrify and pass base.Instance,
 * so only the wrapped node changes. AllInstances and static properties pass null and reach every
 * AverageExpressionNode, and Behavior covers members that have no delegate.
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
    
    
    /// <summary>AverageExpressionNode 的填充码。</summary>
    [ShimClassAttribute(typeof(AverageExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("AverageExpressionNode 的填充码")]
    public class ShimAverageExpressionNode : ShimBase<AverageExpressionNode>
    {
        /// <summary>初始化新的填充码实例。</summary>
        public ShimAverageExpressionNode()
        {
        }
        /// <summary>为给定实例初始化新的填充码。</summary>
        /// <param name="instance">要填充的实例。</param>
        public ShimAverageExpressionNode(AverageExpressionNode instance) : base(instance)
        {
        }
        /// <summary>将类行为设置为  Current  行为。有关更多信息，请参见《Microsoft Fakes 指南》。</summary>
        public static void BehaveAsCurrent()
        {
            // Members that have no delegate keep running AverageExpressionNode's own code.
            ShimAverageExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>将类行为设置为“NotImplemented”行为。有关更多信息，请参见《Microsoft Fakes 指南》。  </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members that have no delegate throw ShimNotImplementedException when called.
            ShimAverageExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>将该类的默认行为设置为以下行为之一：<see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> 或 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behaviour belongs to the AverageExpressionNode type as a whole, not to the
                // single wrapped instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(AverageExpressionNode), value);
            }
        }

        /// <summary>将特定实例的属性指定给目标。</summary>
        /// <param name="target">指定的目标。</param>
        /// <returns>要监视或设置任何其他填充码实例之类型的实例。</returns>
        public ShimAverageExpressionNode Bind(IExpressionNode target)
        {
            // The null check runs before any binding, so a null target leaves the shim unchanged
            // and throws.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // The bound interface is IExpressionNode, so the target does not have to be an
            // AverageExpressionNode.
            ShimRuntime.Bind<AverageExpressionNode, ShimAverageExpressionNode, IExpressionNode>(this, target);
            // Returning this allows calls on the shim to be chained.
            return this;
        }
        /// <summary>指定由填充码 <see cref="AverageExpressionNode"/> 类中的构造函数创建的所有 <see cref="AverageExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AverageExpressionNode, MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // The delegate receives the new node, then the parse info and the LambdaExpression
            // that the constructor was called with.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
               // The void return type and the two-entry array select this constructor, and the
               // null instance covers all constructions.
               ShimRuntime.SetShimPublicInstance(value, typeof(AverageExpressionNode), null, ".ctor", typeof(void), new Type[] {
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                            typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        /// <summary>指定填充码 <see cref="AverageExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            [ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
               // CreateResultOperator is protected, hence SetShimNonPublicInstance. Uncurrify adds
               // the receiver, and base.Instance confines the detour to this node.
               ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AverageExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(AverageExpressionNode), base.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        /// <summary>指定由填充码 <see cref="AverageExpressionNode"/> 类中的 <c>static</c> 方法创建的所有 <see cref="AverageExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
               // A static method gets no receiver or instance argument. new Type[0] identifies the
               // parameterless overload.
               ShimRuntime.SetShimPublicStatic(value, typeof(AverageExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }
        /// <summary>指定填充码 <see cref="AverageExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethodAttribute("Resolve", 20)]
            set
            {
               // The array must list Resolve's parameters in their order (parameter expression,
               // expression, context) for the overload to be matched on the wrapped node.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AverageExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(AverageExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>用于影响由填充码管理的所有实例的对象。这些功能只能用于 Moles，而不能用于 Stubs。</summary>
        public static class AllInstances
        {
            /// <summary>指定填充码 <see cref="AverageExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AverageExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // The node comes first in this delegate, so it can tell which
                // AverageExpressionNode it was called on.
                [ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                   // A null instance applies the detour to every node's CreateResultOperator.
                   ShimRuntime.SetShimNonPublicInstance(value, typeof(AverageExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            /// <summary>指定填充码 <see cref="AverageExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AverageExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethodAttribute("Resolve", 20)]
                set
                {
                   // All AverageExpressionNode objects route Resolve through this delegate while
                   // it is set.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AverageExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression),
                                typeof(System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
