/*
 * Lets tests replace what AnyExpressionNode members do by assigning delegates: its constructor,
 * the protected CreateResultOperator, the static GetSupportedMethods and Resolve. Each setter
 * hands the delegate to ShimRuntime together with a name, return type and parameter type list,
 * which identify the overload to detour. Properties on a shim object are limited to base.Instance
 * and need Uncurrify to add the receiver. Static members and AllInstances pass null and reach
 * every AnyExpressionNode. Members without a delegate follow Behavior.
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
    
    
    /// <summary>AnyExpressionNode 的填充码。</summary>
    [ShimClassAttribute(typeof(AnyExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("AnyExpressionNode 的填充码")]
    public class ShimAnyExpressionNode : ShimBase<AnyExpressionNode>
    {
        /// <summary>初始化新的填充码实例。</summary>
        public ShimAnyExpressionNode()
        {
        }
        /// <summary>为给定实例初始化新的填充码。</summary>
        /// <param name="instance">要填充的实例。</param>
        public ShimAnyExpressionNode(AnyExpressionNode instance) : base(instance)
        {
        }
        /// <summary>将类行为设置为  Current  行为。有关更多信息，请参见《Microsoft Fakes 指南》。</summary>
        public static void BehaveAsCurrent()
        {
            // Members that have no delegate fall through to AnyExpressionNode's real code.
            ShimAnyExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>将类行为设置为“NotImplemented”行为。有关更多信息，请参见《Microsoft Fakes 指南》。  </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members that have no delegate throw ShimNotImplementedException instead of running.
            ShimAnyExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>将该类的默认行为设置为以下行为之一：<see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> 或 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // AttachToType works on the whole AnyExpressionNode type, not on the wrapped
                // instance alone.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(AnyExpressionNode), value);
            }
        }

        /// <summary>将特定实例的属性指定给目标。</summary>
        /// <param name="target">指定的目标。</param>
        /// <returns>要监视或设置任何其他填充码实例之类型的实例。</returns>
        public ShimAnyExpressionNode Bind(IExpressionNode target)
        {
            // A null target is rejected before anything reaches ShimRuntime, so no partial binding
            // is left behind.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Any IExpressionNode is accepted as the target. The three type arguments name the
            // shimmed class, this shim and the interface being bound.
            ShimRuntime.Bind<AnyExpressionNode, ShimAnyExpressionNode, IExpressionNode>(this, target);
            // Returns this shim so that further setters can be chained.
            return this;
        }
        /// <summary>指定由填充码 <see cref="AnyExpressionNode"/> 类中的构造函数创建的所有 <see cref="AnyExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AnyExpressionNode, MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // The delegate gets the new node first, then the MethodCallExpressionParseInfo and the
            // LambdaExpression.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
               // A null instance means every AnyExpressionNode built through this two-argument
               // constructor runs the delegate.
               ShimRuntime.SetShimPublicInstance(value, typeof(AnyExpressionNode), null, ".ctor", typeof(void), new Type[] {
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                            typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        /// <summary>指定填充码 <see cref="AnyExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is protected, hence the call to SetShimNonPublicInstance.
            [ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
               // Uncurrify adds the AnyExpressionNode as the leading delegate argument, and
               // base.Instance restricts the detour to the wrapped node.
               ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AnyExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(AnyExpressionNode), base.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        /// <summary>指定由填充码 <see cref="AnyExpressionNode"/> 类中的 <c>static</c> 方法创建的所有 <see cref="AnyExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
               // Being static, this detour has no receiver and no instance argument. The empty
               // type array selects the parameterless method.
               ShimRuntime.SetShimPublicStatic(value, typeof(AnyExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }
        /// <summary>指定填充码 <see cref="AnyExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethodAttribute("Resolve", 20)]
            set
            {
               // The three-entry type array must list Resolve's parameters in order, and only the
               // wrapped node's Resolve is redirected.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AnyExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(AnyExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>用于影响由填充码管理的所有实例的对象。这些功能只能用于 Moles，而不能用于 Stubs。</summary>
        public static class AllInstances
        {
            /// <summary>指定填充码 <see cref="AnyExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AnyExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // This delegate already takes the node as its first argument, so it can serve all
                // instances without Uncurrify.
                [ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                   // A null instance applies CreateResultOperator's replacement to every
                   // AnyExpressionNode.
                   ShimRuntime.SetShimNonPublicInstance(value, typeof(AnyExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            /// <summary>指定填充码 <see cref="AnyExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AnyExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethodAttribute("Resolve", 20)]
                set
                {
                   // Every AnyExpressionNode's Resolve runs through the delegate, which receives
                   // the node followed by the three original arguments.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AnyExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression),
                                typeof(System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
