/*
 * Lets tests replace what AllExpressionNode members do by assigning delegates. Each setter-only
 * property passes its delegate to ShimRuntime, along with the member name, return type and
 * parameter types that pick out the exact method to detour. Instance-level properties wrap the
 * delegate with Uncurrify and pass base.Instance, so the detour covers only the node this shim
 * wraps. The static properties and those in AllInstances pass null and so cover every
 * AllExpressionNode. Behavior decides what members without a delegate do, and detours only take
 * effect inside an active ShimsContext.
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
    
    
    /// <summary>AllExpressionNode 的填充码。</summary>
    [ShimClassAttribute(typeof(AllExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("AllExpressionNode 的填充码")]
    public class ShimAllExpressionNode : ShimBase<AllExpressionNode>
    {
        /// <summary>初始化新的填充码实例。</summary>
        public ShimAllExpressionNode()
        {
        }
        /// <summary>为给定实例初始化新的填充码。</summary>
        /// <param name="instance">要填充的实例。</param>
        public ShimAllExpressionNode(AllExpressionNode instance) : base(instance)
        {
        }
        /// <summary>将类行为设置为  Current  行为。有关更多信息，请参见《Microsoft Fakes 指南》。</summary>
        public static void BehaveAsCurrent()
        {
            // Members of AllExpressionNode that have no delegate then run their real
            // implementation, so a test can replace a single method and keep everything else
            // working.
            ShimAllExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>将类行为设置为“NotImplemented”行为。有关更多信息，请参见《Microsoft Fakes 指南》。  </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member of AllExpressionNode that has no delegate then throws
            // ShimNotImplementedException, which makes calls the test did not plan for visible.
            ShimAllExpressionNode.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>将该类的默认行为设置为以下行为之一：<see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> 或 <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // This property is write-only, so the behaviour now in force cannot be read back
            // through it.
            set
            {
                // The behaviour is attached to the type, not to one shim object, so it reaches
                // every AllExpressionNode rather than only the wrapped one.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(AllExpressionNode), value);
            }
        }

        /// <summary>将特定实例的属性指定给目标。</summary>
        /// <param name="target">指定的目标。</param>
        /// <returns>要监视或设置任何其他填充码实例之类型的实例。</returns>
        public ShimAllExpressionNode Bind(IExpressionNode target)
        {
            // The argument is checked before ShimRuntime.Bind runs, so a null target fails here
            // with the name "target" and nothing is bound.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // The generic arguments fix the shimmed type, this shim type and the interface to
            // bind. The target only has to implement IExpressionNode.
            ShimRuntime.Bind<AllExpressionNode, ShimAllExpressionNode, IExpressionNode>(this, target);
            // Returning this lets a test chain Bind with further delegate assignments on the same
            // shim.
            return this;
        }
        /// <summary>指定由填充码 <see cref="AllExpressionNode"/> 类中的构造函数创建的所有 <see cref="AllExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<AllExpressionNode, MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // This property is static because a constructor detour cannot belong to an object that
            // does not exist yet. The delegate receives the node being built, followed by the two
            // constructor arguments.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
               // A null instance makes the detour apply to every construction. The void return
               // type and the two-entry type array select the (MethodCallExpressionParseInfo,
               // LambdaExpression) constructor.
               ShimRuntime.SetShimPublicInstance(value, typeof(AllExpressionNode), null, ".ctor", typeof(void), new Type[] {
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                            typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is protected, which is why the setter goes through
            // SetShimNonPublicInstance rather than the public variant.
            [ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
               // Uncurrify turns the delegate, which takes no receiver, into one whose first
               // parameter is the AllExpressionNode. Passing base.Instance leaves the other nodes
               // on their normal CreateResultOperator.
               ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AllExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(), typeof(AllExpressionNode), base.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedPredicateClauseGenerationContext
        {
            [ShimMethodAttribute("GetResolvedPredicate", 20)]
            set
            {
               // The single-entry type array pins the GetResolvedPredicate overload that takes
               // only a ClauseGenerationContext. Only the wrapped node is affected.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AllExpressionNode, ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(AllExpressionNode), base.Instance, "GetResolvedPredicate", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        /// <summary>指定由填充码 <see cref="AllExpressionNode"/> 类中的 <c>static</c> 方法创建的所有 <see cref="AllExpressionNode"/> 实例的扩展的固有行为。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // A static method has no receiver, so there is no instance argument, no Uncurrify
            // step, and the delegate takes no arguments.
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
               // new Type[0] selects the parameterless GetSupportedMethods. While the detour is
               // set, every caller gets the delegate's MethodInfo sequence.
               ShimRuntime.SetShimPublicStatic(value, typeof(AllExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }
        /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> PredicateGet
        {
            // The Predicate property is detoured through its accessor method, get_Predicate.
            [ShimMethodAttribute("get_Predicate", 20)]
            set
            {
               // Reading Predicate on this one node returns what the delegate yields, while other
               // nodes still read their real value.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AllExpressionNode, System.Linq.Expressions.LambdaExpression>(), typeof(AllExpressionNode), base.Instance, "get_Predicate", typeof(System.Linq.Expressions.LambdaExpression), new Type[0]);
            }
        }
        /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethodAttribute("Resolve", 20)]
            set
            {
               // Uncurrify puts the node first, which gives a five-type Func ending in the result.
               // The three-entry type array must match Resolve's parameters in the order given:
               // parameter, expression, context.
               ShimRuntime.SetShimPublicInstance(value.Uncurrify<AllExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(AllExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>用于影响由填充码管理的所有实例的对象。这些功能只能用于 Moles，而不能用于 Stubs。</summary>
        public static class AllInstances
        {
            /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>protected</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AllExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // Unlike the instance property of the same name, this delegate already takes the
                // AllExpressionNode as its first argument, so it can tell which node was called.
                [ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                   // Passing null instead of an instance applies the detour to every
                   // AllExpressionNode, and no Uncurrify is needed.
                   ShimRuntime.SetShimNonPublicInstance(value, typeof(AllExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AllExpressionNode, ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedPredicateClauseGenerationContext
            {
                [ShimMethodAttribute("GetResolvedPredicate", 20)]
                set
                {
                   // The detour covers GetResolvedPredicate on all nodes, and the first delegate
                   // argument identifies the node being asked.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AllExpressionNode), null, "GetResolvedPredicate", typeof(System.Linq.Expressions.Expression), new Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AllExpressionNode, System.Linq.Expressions.LambdaExpression> PredicateGet
            {
                [ShimMethodAttribute("get_Predicate", 20)]
                set
                {
                   // The empty type array selects the parameterless Predicate getter for every
                   // node.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AllExpressionNode), null, "get_Predicate", typeof(System.Linq.Expressions.LambdaExpression), new Type[0]);
                }
            }
            /// <summary>指定填充码 <see cref="AllExpressionNode"/> 类中的 <c>public</c> 方法的内联行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AllExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethodAttribute("Resolve", 20)]
                set
                {
                   // The delegate takes the node and then Resolve's three arguments. While it is
                   // set, every node's Resolve runs through it.
                   ShimRuntime.SetShimPublicInstance(value, typeof(AllExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression),
                                typeof(System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
