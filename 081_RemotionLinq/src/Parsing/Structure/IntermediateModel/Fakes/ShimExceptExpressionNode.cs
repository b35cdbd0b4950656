/*
 * Lets a test replace the behavior of ExceptExpressionNode through the Microsoft Fakes shim
 * runtime: its two-argument constructor, the static GetSupportedMethods, and the instance members
 * CreateResultOperator, Resolve and the Source2 getter. Each setter passes ShimRuntime a delegate
 * together with the type, the member name, the return type and the parameter types, so exactly one
 * overload is chosen. Setters on a shim object register against base.Instance and affect only the
 * wrapped node. The constructor setter and the AllInstances setters register with a null instance,
 * so they cover every ExceptExpressionNode. Behavior and its two helpers set the fallback for
 * members with no delegate.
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
    /// ExceptExpressionNode 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("ExceptExpressionNode 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode))]
    public class ShimExceptExpressionNode : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode>
    {

        /// <summary>
        /// 创建新的 ShimExceptExpressionNode 直接填充码实例。
        /// </summary>
        public ShimExceptExpressionNode()
        {
        }

        /// <summary>
        /// 创建新的 ShimExceptExpressionNode 直接填充码实例。
        /// </summary>
        /// <param name="instance">
        /// 要填充的实例。
        /// </param>
        public ShimExceptExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.CurrentProxy"/>。这是默认行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Both helpers funnel into the Behavior setter and so into one AttachToType call. Only
            // the behavior object differs.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same as BehaveAsCurrent apart from passing the NotImplemented behavior object.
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
                // The behavior is attached to the ExceptExpressionNode type, not stored here, so
                // it applies regardless of which shim object set it.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), value);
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
        public ShimExceptExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The reference comparison through object ignores any overloaded equality operator. A
            // null target throws before registration.
            if ((object)target == null) 
            {
                throw new System.ArgumentNullException("target");
            }
            // Links this shim with target for the members of IExpressionNode, the third type
            // argument. The first two arguments name the shimmed type and this shim class.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, ShimExceptExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returns the same shim so further setters can be chained.
            return this;
        }

        /// <summary>
        /// 获取或设置构造函数调用的填充程序。
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance detours every construction. The delegate receives the new node,
                // then the MethodCallExpressionParseInfo and Expression arguments listed in the
                // Type array, whose order selects the overload.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo), 
                            typeof(System.Linq.Expressions.Expression)});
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
                // Uncurrify turns the Func<ClauseGenerationContext, ResultOperatorBase> into the
                // form that takes the node first. base.Instance restricts the detour to the
                // wrapped node, and the non-public registration reflects the visibility of
                // CreateResultOperator.
                ShimRuntime.SetShimNonPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), base.Instance, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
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
                // GetSupportedMethods is static, so no instance is given, and the empty Type array
                // picks the parameterless form. Every caller sees the replacement.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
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
                // The parameter types are listed in Resolve's order, ParameterExpression,
                // Expression, ClauseGenerationContext, matching the delegate after Uncurrify adds
                // the node in front.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression), 
                            typeof(System.Linq.Expressions.Expression), 
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to get_Source2.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression> Source2Get
        {
            [ShimMethod("get_Source2", 20)]
            set
            {
                // The Source2 getter is matched by its accessor name, get_Source2, with no
                // parameters. Only the wrapped node returns the delegate's Expression.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), base.Instance, "get_Source2", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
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
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                [ShimMethod("CreateResultOperator", 36)]
                set
                {
                    // With null as the instance, CreateResultOperator is detoured on every
                    // ExceptExpressionNode. The delegate already takes the node as its first
                    // parameter, so no Uncurrify is applied.
                    ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), null, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// Resolve instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethod("Resolve", 20)]
                set
                {
                    // Replaces Resolve for all nodes. The delegate gets the node first, then the
                    // three arguments in Type array order.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression), 
                                typeof(System.Linq.Expressions.Expression), 
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// get_Source2 instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode, System.Linq.Expressions.Expression> Source2Get
            {
                [ShimMethod("get_Source2", 20)]
                set
                {
                    // Every node's Source2 getter is detoured. The delegate receives the node
                    // being read and returns the Expression to report.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ExceptExpressionNode), null, "get_Source2", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
                }
            }
        }
    }
}
