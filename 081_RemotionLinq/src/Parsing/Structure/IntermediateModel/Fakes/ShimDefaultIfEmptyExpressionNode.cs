/*
 * Lets a test replace the behavior of DefaultIfEmptyExpressionNode through the Microsoft Fakes
 * shim runtime: its two-argument constructor, the static GetSupportedMethods, and the instance
 * members CreateResultOperator, the OptionalDefaultValue getter and Resolve. Each setter hands a
 * delegate to ShimRuntime with the target type, the member name, the return type and the exact
 * parameter types, which together pick out one overload. Setters on a shim object register against
 * base.Instance, so they affect only the wrapped node. The setters in AllInstances and the
 * constructor setter pass null instead, so they apply to every node of that type. Behavior and the
 * two BehaveAs helpers set the type-wide fallback for members without a registered delegate.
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
    /// DefaultIfEmptyExpressionNode 的填充码
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("DefaultIfEmptyExpressionNode 的填充码")]
    [ShimClass(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode))]
    public class ShimDefaultIfEmptyExpressionNode : ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode>
    {

        /// <summary>
        /// 创建新的 ShimDefaultIfEmptyExpressionNode 直接填充码实例。
        /// </summary>
        public ShimDefaultIfEmptyExpressionNode()
        {
        }

        /// <summary>
        /// 创建新的 ShimDefaultIfEmptyExpressionNode 直接填充码实例。
        /// </summary>
        /// <param name="instance">
        /// 要填充的实例。
        /// </param>
        public ShimDefaultIfEmptyExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode instance) : 
                base(instance)
        {
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.CurrentProxy"/>。这是默认行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter below, so both helpers end in the same AttachToType
            // call and differ only in the behavior object they pass.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 填充类型的所有实例方法与构造函数，使它们从填充构造函数调用 <see
        /// cref="ShimBehaviors.NotImplemented"/>。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same path as BehaveAsCurrent, with the NotImplemented behavior object as the only
            // difference.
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
                // The behavior is attached to the DefaultIfEmptyExpressionNode type itself rather
                // than stored in this class, so it is not tied to any one shim object and cannot
                // be read back here.
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), value);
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
        public ShimDefaultIfEmptyExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target)
        {
            // The cast to object makes this a plain reference comparison, so no overloaded
            // equality operator can affect the null test. A null target throws before anything is
            // registered with the runtime.
            if ((object)target == null) 
            {
                throw new System.ArgumentNullException("target");
            }
            // The type arguments are the shimmed type, this shim type and the interface whose
            // members are bound, so the binding covers the IExpressionNode members of target.
            ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, ShimDefaultIfEmptyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets a test chain Bind with further property assignments on the same
            // shim.
            return this;
        }

        /// <summary>
        /// 获取或设置构造函数调用的填充程序。
        /// </summary>
        public static FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Passing null as the instance makes the detour apply to every construction. The
                // delegate receives the object under construction first, then the
                // MethodCallExpressionParseInfo and Expression arguments, and typeof(void) stands
                // for the constructor's return type. The Type array must list the parameters in
                // the constructor's order because it selects the overload.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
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
                // Uncurrify turns the supplied Func<ClauseGenerationContext, ResultOperatorBase>
                // into one that also takes the node as its first argument, which is the form the
                // runtime calls. Registering against base.Instance confines the detour to the
                // wrapped node. The non-public registration is used because CreateResultOperator
                // is not public.
                ShimRuntime.SetShimNonPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), base.Instance, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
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
                // This is a static member, so no instance is passed, and the empty Type array
                // selects the parameterless GetSupportedMethods. Every caller of that method sees
                // the replacement.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
            }
        }

        /// <summary>
        /// Gets or sets the fake for the instance method call(s) to
        /// get_OptionalDefaultValue.
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression> OptionalDefaultValueGet
        {
            [ShimMethod("get_OptionalDefaultValue", 20)]
            set
            {
                // A property getter is registered under its accessor name,
                // get_OptionalDefaultValue, with an empty parameter list. As with the other
                // instance setters, only the wrapped node is affected.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), base.Instance, "get_OptionalDefaultValue", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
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
                // The Type array lists ParameterExpression, Expression and ClauseGenerationContext
                // in that order, which matches the delegate's parameters after the node argument
                // that Uncurrify adds.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), base.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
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
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                [ShimMethod("CreateResultOperator", 36)]
                set
                {
                    // Same registration as the instance-level CreateResultOperator setter, but
                    // with null as the instance, so every DefaultIfEmptyExpressionNode is
                    // detoured. No Uncurrify is needed because this delegate already takes the
                    // node as its first parameter.
                    ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), null, "CreateResultOperator", typeof(ResultOperatorBase), new System.Type[] {
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// get_OptionalDefaultValue instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, System.Linq.Expressions.Expression> OptionalDefaultValueGet
            {
                [ShimMethod("get_OptionalDefaultValue", 20)]
                set
                {
                    // Detours the OptionalDefaultValue getter for all nodes. The delegate gets the
                    // node whose property is read and returns the Expression to report.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), null, "get_OptionalDefaultValue", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gets or sets the instance behaviors for the fake for the
            /// Resolve instance method call(s).
            /// </summary>
            public static FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [ShimMethod("Resolve", 20)]
                set
                {
                    // Applies to the Resolve call of every node. The delegate receives the node
                    // first, then the three Resolve arguments in the order given by the Type
                    // array.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.DefaultIfEmptyExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                                typeof(System.Linq.Expressions.ParameterExpression), 
                                typeof(System.Linq.Expressions.Expression), 
                                typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
