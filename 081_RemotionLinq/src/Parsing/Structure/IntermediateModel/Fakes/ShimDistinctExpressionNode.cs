/*
 * Lets a test replace the behavior of DistinctExpressionNode through the Microsoft Fakes shim
 * runtime: its one-argument constructor, the static GetSupportedMethods, and the instance members
 * CreateResultOperator and Resolve. Each setter registers a delegate with ShimRuntime under a
 * member name plus exact return and parameter types, which identify one overload. Setters on a
 * shim object register against base.Instance and so touch only the wrapped node. The constructor
 * setter and the AllInstances setters pass null, so they affect every DistinctExpressionNode.
 * Behavior and the BehaveAs helpers attach the type-wide fallback used for members that have no
 * delegate.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    using global::Remotion.Linq.Clauses;

    
    /// <summary>
    /// DistinctExpressionNode 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("DistinctExpressionNode 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode))]
    public class ShimDistinctExpressionNode : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode>
    {

        /// <summary>
        /// 创建新的 ShimDistinctExpressionNode 直接填充码实例。
        /// </summary>
        public ShimDistinctExpressionNode()
        {
        }

        /// <summary>
        /// 创建新的 ShimDistinctExpressionNode 直接填充码实例。
        /// </summary>
        /// <param name="instance">
        /// 要填充的实例。
        /// </param>
        public ShimDistinctExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.CurrentProxy"/>。这是默认行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Both helpers run through the Behavior setter, so they reach the same AttachToType
            // call and differ only in the behavior object.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Identical to BehaveAsCurrent except for the NotImplemented behavior object passed.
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
                // The behavior is attached to the DistinctExpressionNode type rather than kept in
                // this class, so it is independent of any shim object and cannot be read back.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), value);
            }
        }

        /// <summary>
        /// 绑定输入入参的选择性子类型（含继承）。
        /// </summary>
        /// <param name="target">
        /// 要修改的输入实例。
        /// </param>
        /// <returns>
        /// 为获得方便而返回的实例。
        /// </returns>
        public ShimDistinctExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The object cast forces a reference comparison. A null target throws before the
            // runtime is touched.
            if ((object)target == null) 
            {
                throw new System.ArgumentNullException("target");
            }
            // Binds the IExpressionNode members of target to this shim. The second type argument
            // is this shim class, and the third names the interface that is bound.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, ShimDistinctExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this allows chaining further setters after Bind.
            return this;
        }

        /// <summary>
        /// 获取或设置构造函数调用的填充程序。
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null instance applies the detour to every construction. The Type array holds
                // only MethodCallExpressionParseInfo, so just the constructor taking that single
                // argument is matched, and the delegate receives the new node followed by that
                // argument.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo)});
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to
        /// CreateResultOperator.
        /// </summary>
        public FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            [ShimMethod("CreateResultOperator", 36)]
            set
            {
                // Uncurrify adds the node as a leading argument to the supplied
                // Func<ClauseGenerationContext, ResultOperatorBase>. base.Instance limits the
                // detour to the wrapped node, and the non-public registration matches the
                // visibility of CreateResultOperator.
                ShimRuntime.SetShimNonPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), base.Instance, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>
        /// Gets or sets the fake for the static method call(s) to
        /// GetSupportedMethods.
        /// </summary>
        public static FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [ShimMethod("GetSupportedMethods", 24)]
            set
            {
                // No instance is passed because GetSupportedMethods is static, and the empty Type
                // array picks its parameterless form. The replacement is seen by every caller.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to Resolve.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [ShimMethod("Resolve", 20)]
            set
            {
                // The Type array order, ParameterExpression then Expression then
                // ClauseGenerationContext, must match the delegate's parameter order after
                // Uncurrify prepends the node.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression), 
                            typeof(System.Linq.Expressions.Expression), 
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
            /// CreateResultOperator instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                [ShimMethod("CreateResultOperator", 36)]
                set
                {
                    // Uses null as the instance, so CreateResultOperator is detoured on every
                    // DistinctExpressionNode. The delegate already takes the node first, so it is
                    // passed without Uncurrify.
                    ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), null, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// Resolve instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethod("Resolve", 20)]
                set
                {
                    // Replaces Resolve for all nodes. The delegate receives the node, then the
                    // three arguments in the order of the Type array.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DistinctExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression), 
                                typeof(System.Linq.Expressions.Expression), 
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
