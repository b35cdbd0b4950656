/*
 * Lets a test replace the behavior of ExpressionResolver through the Microsoft Fakes shim runtime:
 * its constructor taking an IExpressionNode, the CurrentNode getter and GetResolvedExpression.
 * Each setter hands ShimRuntime a delegate with the type, the member name, the return type and the
 * ordered parameter types. Setters on a shim object register against base.Instance, so only the
 * wrapped resolver changes. The constructor setter and the AllInstances setters use a null
 * instance and affect every resolver. Behavior and its two helpers attach the fallback for members
 * without a delegate. This shim has no Bind method.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;

    
    /// <summary>
    /// ExpressionResolver 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("ExpressionResolver 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver))]
    public class ShimExpressionResolver : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver>
    {

        /// <summary>
        /// 创建新的 ShimExpressionResolver 直接填充码实例。
        /// </summary>
        public ShimExpressionResolver()
        {
        }

        /// <summary>
        /// 创建新的 ShimExpressionResolver 直接填充码实例。
        /// </summary>
        /// <param name="instance">
        /// 要填充的实例。
        /// </param>
        public ShimExpressionResolver(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.CurrentProxy"/>。这是默认行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Both helpers pass through the Behavior setter, so they share one AttachToType call
            // and differ only in the behavior object.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same route as BehaveAsCurrent, passing the NotImplemented behavior object.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 为类型设置填充行为。
        /// </summary>
        /// <value>
        /// 要对填充类型实例调用的 <see cref="IShimBehavior"/>。
        /// </value>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior belongs to the ExpressionResolver type rather than to this class,
                // so it holds for all resolvers.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), value);
            }
        }

        /// <summary>
        /// 获取或设置构造函数调用的填充程序。
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode> ConstructorIExpressionNode
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance detours every construction. The delegate receives the new
                // resolver and the IExpressionNode argument, the single type in the array.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode)});
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to
        /// get_CurrentNode.
        /// </summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode> CurrentNodeGet
        {
            [ShimMethod("get_CurrentNode", 20)]
            set
            {
                // Uncurrify prepends the resolver to the supplied Func<IExpressionNode>.
                // base.Instance confines the replaced CurrentNode getter, matched by its accessor
                // name with no parameters, to the wrapped resolver.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), base.Instance, "get_CurrentNode", typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode), new System.Type[0]);
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to
        /// GetResolvedExpression.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression, System.Linq.Expressions.ParameterExpression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedExpressionExpressionParameterExpressionClauseGenerationContext
        {
            [ShimMethod("GetResolvedExpression", 20)]
            set
            {
                // The parameter order here is Expression, ParameterExpression,
                // ClauseGenerationContext, the reverse of the first two in the node shims'
                // Resolve, so the Type array and the delegate must keep this order to match
                // GetResolvedExpression.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver, System.Linq.Expressions.Expression, System.Linq.Expressions.ParameterExpression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), base.Instance, "GetResolvedExpression", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.Expression), 
                            typeof(System.Linq.Expressions.ParameterExpression), 
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>
        /// 定义填充类型。
        /// </summary>
        public static class AllInstances
        {

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// get_CurrentNode instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode> CurrentNodeGet
            {
                [ShimMethod("get_CurrentNode", 20)]
                set
                {
                    // With null as the instance, every resolver's CurrentNode getter is detoured.
                    // The delegate receives the resolver being read.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), null, "get_CurrentNode", typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// GetResolvedExpression instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver, System.Linq.Expressions.Expression, System.Linq.Expressions.ParameterExpression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedExpressionExpressionParameterExpressionClauseGenerationContext
            {
                [ShimMethod("GetResolvedExpression", 20)]
                set
                {
                    // Replaces GetResolvedExpression on all resolvers. The delegate takes the
                    // resolver first, then Expression, ParameterExpression and
                    // ClauseGenerationContext in the order of the Type array.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExpressionResolver), null, "GetResolvedExpression", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.Expression), 
                                typeof(System.Linq.Expressions.ParameterExpression), 
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
