/*
 * Replaces the behavior of AggregateFromSeedExpressionNode in tests run under Microsoft Fakes. It
 * covers the four-argument constructor, the static GetSupportedMethods, the non-public
 * CreateResultOperator, the public getters Func, OptionalResultSelector and Seed, and the methods
 * GetResolvedFunc and Resolve. Every property has only a setter, which passes the delegate to
 * ShimRuntime with the member's name, return type and parameter types so the runtime can locate
 * it. Properties on a shim object bind the detour to that shim's Instance. The nested AllInstances
 * class, the constructor and the static member pass no instance and so affect every node.
 * Unassigned members follow whatever Behavior is attached to the type, and detours apply only
 * inside an open ShimsContext.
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

    /// <summary>AggregateFromSeedExpressionNode 的填充码。</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("AggregateFromSeedExpressionNode 的填充码")]
    [ShimClass(typeof(AggregateFromSeedExpressionNode))]
    public class ShimAggregateFromSeedExpressionNode : ShimBase<AggregateFromSeedExpressionNode>
    {
        /// <summary>初始化 <see cref="ShimAggregateFromSeedExpressionNode" /> 类。</summary>
        public ShimAggregateFromSeedExpressionNode()
        {
        }

        /// <summary>初始化 <see cref="ShimAggregateFromSeedExpressionNode" /> 类。</summary>
        /// <param name="instance">填充的实例。</param>
        public ShimAggregateFromSeedExpressionNode(AggregateFromSeedExpressionNode instance) : base(instance)
        {
        }

        /// <summary>将 <see cref="AggregateFromSeedExpressionNode" /> 的所有实例设置为当前行为。</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes unshimmed members of every AggregateFromSeedExpressionNode defer
            // to the ShimBehaviors.Current value in force at call time rather than one chosen now.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>将 <see cref="AggregateFromSeedExpressionNode" /> 的所有实例设置为未实现行为。</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, invoking any member of the type that has no delegate assigned
            // throws, so an unexpected call fails loudly instead of running real code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>获取或设置这种类型的填充实例的行为。</summary>
        public static IShimBehavior Behavior
        {
            // Write-only, with no getter. AttachToType applies the value to the whole
            // AggregateFromSeedExpressionNode type, not to this shim's Instance.
            set
            {
                ShimBehaviors.AttachToType(typeof(AggregateFromSeedExpressionNode), value);
            }
        }
        /// <summary>更改当前填充码中的本机上下文。</summary>
        /// <param name="target">将填充考虑的目标上下文。</param>
        /// <returns>用以注入本机上下文的当前填充码。</returns>
        public ShimAggregateFromSeedExpressionNode Bind(IExpressionNode target)
        {
            // Null is rejected up front, before ShimRuntime.Bind is reached.
            if (target == null) { throw new System.ArgumentNullException("target"); }
            // Redirects the IExpressionNode members of the shimmed node to target. The shim itself
            // is returned so more assignments can follow in one expression.
            ShimRuntime.Bind<AggregateFromSeedExpressionNode, ShimAggregateFromSeedExpressionNode, IExpressionNode>(this, target);
            return this;
        }

        /// <summary>AggregateFromSeedExpressionNode.AggregateFromSeedExpressionNode(Remotion.Linq.Parsing.Structure.MethodCallExpressionParseInfo, System.Linq.Expressions.Expression, System.Linq.Expressions.LambdaExpression, System.Linq.Expressions.LambdaExpression) 的填充码</summary>
        public static FakesDelegates.Action<AggregateFromSeedExpressionNode, MethodCallExpressionParseInfo, Expression, LambdaExpression, LambdaExpression> ConstructorMethodCallExpressionParseInfoExpressionLambdaExpressionLambdaExpression
        {
            // The delegate receives the node being built, then the parse info, the seed Expression
            // and two LambdaExpressions. The two identical LambdaExpression entries in the Type
            // array are told apart only by position, so their order must match the real
            // constructor.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, ".ctor", typeof(void), new Type[] { typeof(MethodCallExpressionParseInfo), typeof(Expression), typeof(LambdaExpression), typeof(LambdaExpression) });
            }
        }

        /// <summary>Remotion.Linq.Clauses.ResultOperatorBase AggregateFromSeedExpressionNode.CreateResultOperator(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // The non-public registration is required because CreateResultOperator is not public.
            // Uncurrify adds the node as the delegate's first parameter, and Instance restricts
            // the detour to this shim's node.
            [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(AggregateFromSeedExpressionNode), Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.Func 的填充码</summary>
        public FakesDelegates.Func<LambdaExpression> FuncGet
        {
            // Matched through the accessor name get_Func. The empty Type array picks the
            // parameterless getter.
            [ShimMethod("get_Func", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, LambdaExpression>(value), typeof(AggregateFromSeedExpressionNode), Instance, "get_Func", typeof(LambdaExpression), new Type[0]);
            }
        }

        /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.GetResolvedFunc(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ClauseGenerationContext, LambdaExpression> GetResolvedFuncClauseGenerationContext
        {
            // The delegate is given only the ClauseGenerationContext; which node it applies to is
            // fixed by Instance at the moment of assignment.
            [ShimMethod("GetResolvedFunc", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, ClauseGenerationContext, LambdaExpression>(value), typeof(AggregateFromSeedExpressionNode), Instance, "GetResolvedFunc", typeof(LambdaExpression), new Type[] { typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>System.Collections.Generic.IEnumerable`1[System.Reflection.MethodInfo] AggregateFromSeedExpressionNode.GetSupportedMethods() 的填充码</summary>
        public static FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // Static, so there is no instance to bind. SetShimPublicStatic registers the delegate
            // as-is and it replaces every call to GetSupportedMethods.
            [ShimMethod("GetSupportedMethods", BindingFlags.Static | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(AggregateFromSeedExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }

        /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.OptionalResultSelector 的填充码</summary>
        public FakesDelegates.Func<LambdaExpression> OptionalResultSelectorGet
        {
            // Detours the OptionalResultSelector getter for this node only. The delegate decides
            // what that getter returns, including null if it chooses.
            [ShimMethod("get_OptionalResultSelector", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, LambdaExpression>(value), typeof(AggregateFromSeedExpressionNode), Instance, "get_OptionalResultSelector", typeof(LambdaExpression), new Type[0]);
            }
        }

        /// <summary>System.Linq.Expressions.Expression AggregateFromSeedExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // Resolve is found by name, return type and the three parameter types in order. A
            // signature change on the node type needs a matching change to this array.
            [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(value), typeof(AggregateFromSeedExpressionNode), Instance, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
            }
        }

        /// <summary>System.Linq.Expressions.Expression AggregateFromSeedExpressionNode.Seed 的填充码</summary>
        public FakesDelegates.Func<Expression> SeedGet
        {
            // Detours get_Seed for this node only. The returned Expression is whatever the
            // delegate produces, independent of the seed passed to the constructor.
            [ShimMethod("get_Seed", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<AggregateFromSeedExpressionNode, Expression>(value), typeof(AggregateFromSeedExpressionNode), Instance, "get_Seed", typeof(Expression), new Type[0]);
            }
        }

        /// <summary>AggregateFromSeedExpressionNode 的所有实例的填充码。</summary>
        public static class AllInstances
        {
            /// <summary>Remotion.Linq.Clauses.ResultOperatorBase AggregateFromSeedExpressionNode.CreateResultOperator(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // These delegates already take the node as their first parameter, so they are
                // registered without Uncurrify. The null instance makes the detour cover every
                // AggregateFromSeedExpressionNode.
                [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.Func 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, LambdaExpression> FuncGet
            {
                // All-instances form of the Func getter; the delegate receives the node whose Func
                // is being read.
                [ShimMethod("get_Func", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "get_Func", typeof(LambdaExpression), new Type[0]);
                }
            }

            /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.GetResolvedFunc(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, ClauseGenerationContext, LambdaExpression> GetResolvedFuncClauseGenerationContext
            {
                // Covers GetResolvedFunc on every node; the node and the ClauseGenerationContext
                // arrive in that order.
                [ShimMethod("GetResolvedFunc", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "GetResolvedFunc", typeof(LambdaExpression), new Type[] { typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>System.Linq.Expressions.LambdaExpression AggregateFromSeedExpressionNode.OptionalResultSelector 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, LambdaExpression> OptionalResultSelectorGet
            {
                // Replaces get_OptionalResultSelector for all nodes at once, with the node passed
                // in so the delegate can vary its answer per node.
                [ShimMethod("get_OptionalResultSelector", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "get_OptionalResultSelector", typeof(LambdaExpression), new Type[0]);
                }
            }

            /// <summary>System.Linq.Expressions.Expression AggregateFromSeedExpressionNode.Resolve(System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // The delegate's parameters after the node mirror the Type array:
                // ParameterExpression, Expression, then ClauseGenerationContext.
                [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "Resolve", typeof(Expression), new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext) });
                }
            }

            /// <summary>System.Linq.Expressions.Expression AggregateFromSeedExpressionNode.Seed 的填充码</summary>
            public static FakesDelegates.Func<AggregateFromSeedExpressionNode, Expression> SeedGet
            {
                // Replaces get_Seed for every node. The delegate can read other members of the
                // node it receives, unless those members are shimmed too.
                [ShimMethod("get_Seed", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AggregateFromSeedExpressionNode), null, "get_Seed", typeof(Expression), new Type[0]);
                }
            }
        }
    }
}
