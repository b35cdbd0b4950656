/*
 * Replaces the behavior of AggregateExpressionNode in tests run under Microsoft Fakes. It covers
 * the constructor, the static GetSupportedMethods, the non-public CreateResultOperator, and the
 * public Func getter, GetResolvedFunc and Resolve. Each property has only a setter, which hands
 * the delegate to ShimRuntime along with the member's name, return type and parameter types; those
 * three together pick the member to detour. Members set on a shim object are tied to its Instance,
 * so only calls on that one node are redirected. The nested AllInstances class and the static
 * members pass no instance, so they affect every node. Members left unset follow the type-wide
 * Behavior, and all detours apply only while a ShimsContext is open.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>AggregateExpressionNode 的填充码。</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("AggregateExpressionNode 的填充码")]
    [ShimClass(typeof(AggregateExpressionNode))]
    public class ShimAggregateExpressionNode : ShimBase<AggregateExpressionNode>
    {
        /// <summary>初始化 <see cref="ShimAggregateExpressionNode" /> 类。</summary>
        public ShimAggregateExpressionNode()
        {
        }

        /// <summary>初始化 <see cref="ShimAggregateExpressionNode" /> 类。</summary>
        /// <param name="instance">填充的实例。</param>
        public ShimAggregateExpressionNode(AggregateExpressionNode instance) : base(instance)
        {
        }

        /// <summary>将 <see cref="AggregateExpressionNode" /> 的所有实例设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes unshimmed members of every AggregateExpressionNode defer to the
            // ShimBehaviors.Current value in force when the call happens, instead of fixing one
            // behavior now.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 <see cref="AggregateExpressionNode" /> 的所有实例设置为未实现行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, calling any member of the type that has no delegate assigned
            // throws, which exposes calls a test did not plan for.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>获取或设置这种类型的填充实例的行为。</summary>
        public static IShimBehavior Behavior
        {
            // There is only a setter. The value is attached to the AggregateExpressionNode type as
            // a whole, so it governs all instances and not just this shim's Instance.
            set
            {
                ShimBehaviors.AttachToType(typeof(AggregateExpressionNode), value);
            }
        }
        /// <summary>更改当前填充码中的本机上下文。</summary>
        /// <param name="target">将填充考虑的目标上下文。</param>
        /// <returns>用以注入本机上下文的当前填充码。</returns>
        public ShimAggregateExpressionNode Bind(IExpressionNode target)
        {
            // A null target is rejected before the runtime is called, so no binding is attempted.
            if (target == null) { throw new System.ArgumentNullException("target"); }
            // Redirects the IExpressionNode members of the shimmed node to target, so interface
            // calls on the node reach the given object. Returning this lets further shim
            // assignments be chained onto the call.
            ShimRuntime.Bind<AggregateExpressionNode, ShimAggregateExpressionNode, IExpressionNode>(this, target);
            return this;
        }

        /// <summary>AggregateExpressionNode.AggregateExpressionNode(Remotion.Linq.Parsing.Structure.MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression) 的填充码</summary>
        public static FakesDelegates.Action<AggregateExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // The delegate receives the node under construction first, then the
            // MethodCallExpressionParseInfo and LambdaExpression. Passing a null instance makes it
            // apply to every construction with this parameter list, which is why the property is
            // static.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(AggregateExpressionNode), null, ".ctor", typeof(void), new Type[] { typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression) });
            }
        }

        /// <summary>Remotion.Linq.Clauses.ResultOperatorBase AggregateExpressionNode.CreateResultOperator(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is non-public, so the non-public registration is used.
            // Uncurrify turns the delegate, which has no node parameter, into one that takes the
            // node first. Passing Instance limits the detour to this shim's node.
            [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<AggregateExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(AggregateExpressionNode), Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>System.Linq.Expressions.LambdaExpression AggregateExpressionNode.Func 的填充码</summary>
        public FakesDelegates.Func<LambdaExpression> FuncGet
        {
            // The Func property is matched through its compiled accessor name get_Func, and the
            // empty Type array selects the parameterless form.
            [ShimMethod("get_Func", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateExpressionNode, LambdaExpression>(value), typeof(AggregateExpressionNode), Instance, "get_Func", typeof(LambdaExpression), new Type[0]);
            }
        }

        /// <summary>System.Linq.Expressions.LambdaExpression AggregateExpressionNode.GetResolvedFunc(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ClauseGenerationContext, LambdaExpression> GetResolvedFuncClauseGenerationContext
        {
            // As with the other per-instance members, the delegate sees only the
            // ClauseGenerationContext; the node it runs for is the one held in Instance.
            [ShimMethod("GetResolvedFunc", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateExpressionNode, ClauseGenerationContext, LambdaExpression>(value), typeof(AggregateExpressionNode), Instance, "GetResolvedFunc", typeof(LambdaExpression), new Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>System.Collections.Generic.IEnumerable`1[System.Reflection.MethodInfo] AggregateExpressionNode.GetSupportedMethods() 的填充码</summary>
        public static FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // A static method has no receiver, so the delegate is registered unchanged through
            // SetShimPublicStatic and replaces every call to GetSupportedMethods.
            [ShimMethod("GetSupportedMethods", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(AggregateExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }

        /// <summary>System.Linq.Expressions.Expression AggregateExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // Resolve is selected by its three parameter types in this order. If the target
            // method's signature changes, this Type array must change with it, or the registration
            // no longer names that method.
            [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(value), typeof(AggregateExpressionNode), Instance, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>AggregateExpressionNode 的所有实例的填充码。</summary>
        public static class AllInstances
        {
            /// <summary>Remotion.Linq.Clauses.ResultOperatorBase AggregateExpressionNode.CreateResultOperator(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // Unlike the per-instance property, this delegate already takes the node as its
                // first parameter, so no Uncurrify step is needed. The null instance argument
                // applies it to every AggregateExpressionNode.
                [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AggregateExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>System.Linq.Expressions.LambdaExpression AggregateExpressionNode.Func 的填充码</summary>
            public static FakesDelegates.Func<AggregateExpressionNode, LambdaExpression> FuncGet
            {
                // Same getter as the per-instance FuncGet, but for all nodes; the delegate can
                // tell nodes apart by its first argument.
                [ShimMethod("get_Func", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateExpressionNode), null, "get_Func", typeof(LambdaExpression), new Type[0]);
                }
            }

            /// <summary>System.Linq.Expressions.LambdaExpression AggregateExpressionNode.GetResolvedFunc(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateExpressionNode, ClauseGenerationContext, LambdaExpression> GetResolvedFuncClauseGenerationContext
            {
                // Covers GetResolvedFunc for every node. A per-instance shim on a particular node,
                // if set, is the narrower registration for that node.
                [ShimMethod("GetResolvedFunc", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateExpressionNode), null, "GetResolvedFunc", typeof(LambdaExpression), new Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>System.Linq.Expressions.Expression AggregateExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // The delegate gets the node followed by the same three arguments Resolve
                // receives, in the same order as the Type array.
                [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateExpressionNode), null, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
                }
            }
        }
    }
}
