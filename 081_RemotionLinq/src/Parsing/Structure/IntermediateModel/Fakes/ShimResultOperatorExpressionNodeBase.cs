/*
 * Gives tests delegate-based replacements for members of ResultOperatorExpressionNodeBase through
 * Microsoft Fakes shims. The instance properties on a shim detour ApplyNodeSpecificSemantics,
 * WrapQueryModelAfterEndOfQuery and the ParsedExpression getter for the one wrapped object.
 * AllInstances registers the same three for every object and receives the target as the first
 * delegate argument. Two static properties detour members that run without a shim instance: the
 * non-public constructor and the static TransformParseInfo. Bind routes IExpressionNode members to
 * a target object, and the Behavior setters choose, for the whole type, what happens to members
 * left without a delegate.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    /// <summary>
    /// ResultOperatorExpressionNodeBase 的填充码
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("ResultOperatorExpressionNodeBase 的填充码")]
    [ShimClass(typeof(ResultOperatorExpressionNodeBase))]
    public class ShimResultOperatorExpressionNodeBase : ShimBase<ResultOperatorExpressionNodeBase>
    {
    
        /// <summary>
        /// 初始化 ShimResultOperatorExpressionNodeBase 的新实例
        /// </summary>
        /// <param name="instance">取代现有 ResultOperatorExpressionNodeBase 实例</param>
        public ShimResultOperatorExpressionNodeBase(ResultOperatorExpressionNodeBase instance) : base(instance)
        {
        }
        
        /// <summary>
        /// 设置 ApplyNodeSpecificSemantics(QueryModel, ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Action<Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
        {
            // ApplyNodeSpecificSemantics returns void, so the delegate is an Action that takes the
            // QueryModel and the ClauseGenerationContext.
            [ShimMethod("ApplyNodeSpecificSemantics", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // typeof(void) is the return type used to find the method. Uncurrify puts the
                // ResultOperatorExpressionNodeBase receiver in front of the two arguments, and
                // this.Instance limits the detour to that object.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<ResultOperatorExpressionNodeBase, Remotion.Linq.QueryModel, ClauseGenerationContext>(value), typeof(ResultOperatorExpressionNodeBase), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] { typeof(Remotion.Linq.QueryModel), typeof(ClauseGenerationContext) });
            }
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.CurrentProxy 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Applies type-wide through the Behavior setter, not only to this shim's instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, any member of ResultOperatorExpressionNodeBase without a delegate
            // throws instead of running its real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 将伪类设置为 Shim 中的设置为 Behavior 的值
        /// </summary>
        public static IShimBehavior Behavior
        {
            // The property is write-only, and the value is handed straight to ShimBehaviors.
            set
            {
                // The behavior is attached to typeof(ResultOperatorExpressionNodeBase), so it
                // holds for all of its instances.
                ShimBehaviors.AttachToType(typeof(ResultOperatorExpressionNodeBase), value);
            }
        }

        /// <summary>
        /// 绑定伪实例以调用 ShimBase<ResultOperatorExpressionNodeBase> 上的成员
        /// </summary>
        /// <param name="target">调用伪方法的目标</param>
        public ShimResultOperatorExpressionNodeBase Bind(IExpressionNode target)
        {
            // A null target fails here with an ArgumentNullException that names target.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Routes the IExpressionNode members of the wrapped instance to target. This is the
            // only interface this shim can bind.
            ShimRuntime.Bind<ResultOperatorExpressionNodeBase, ShimResultOperatorExpressionNodeBase, IExpressionNode>(this, target);
            // Returns the shim itself so further setters can be chained.
            return this;
        }

        /// <summary>
        /// 设置 .ctor 的填充码。
        /// </summary>
        public static FakesDelegates.Action<ResultOperatorExpressionNodeBase, MethodCallExpressionParseInfo, LambdaExpression, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpressionLambdaExpression
        {
            // The delegate receives the instance being built, followed by the parse info and two
            // LambdaExpression arguments, in that order.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Passing null as the instance means every construction through this non-public
                // three-argument overload is detoured. The type array keeps other constructor
                // overloads untouched.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorExpressionNodeBase), null, ".ctor", typeof(void), new System.Type[] { typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression), typeof(LambdaExpression) });
            }
        }
        
        /// <summary>
        /// 设置 get_ParsedExpression() 的填充码。
        /// </summary>
        public FakesDelegates.Func<MethodCallExpression> ParsedExpressionGet
        {
            // Detours the public ParsedExpression getter for the wrapped object only.
            [ShimMethod("get_ParsedExpression", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // An empty type array means the parameterless accessor is selected.
                // MethodCallExpression is given as the return type.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ResultOperatorExpressionNodeBase, MethodCallExpression>(value), typeof(ResultOperatorExpressionNodeBase), this.Instance, "get_ParsedExpression", typeof(MethodCallExpression), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置 TransformParseInfo(MethodCallExpressionParseInfo, LambdaExpression, LambdaExpression) 的填充码。
        /// </summary>
        public static FakesDelegates.Func<MethodCallExpressionParseInfo, LambdaExpression, LambdaExpression, MethodCallExpressionParseInfo> TransformParseInfoMethodCallExpressionParseInfoLambdaExpressionLambdaExpression
        {
            // TransformParseInfo is static and non-public, so there is no receiver. The delegate
            // takes the same three arguments and returns the MethodCallExpressionParseInfo used in
            // place of the real result.
            [ShimMethod("TransformParseInfo", BindingFlags.Static | BindingFlags.NonPublic)]
            set
            {
                // SetShimNonPublicStatic takes no instance argument, unlike the instance setters.
                // The type array selects the overload by its parameter types.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(ResultOperatorExpressionNodeBase), "TransformParseInfo", typeof(MethodCallExpressionParseInfo), new System.Type[] { typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression), typeof(LambdaExpression) });
            }
        }
        
        /// <summary>
        /// 设置 WrapQueryModelAfterEndOfQuery(QueryModel, ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Func<Remotion.Linq.QueryModel, ClauseGenerationContext, Remotion.Linq.QueryModel> WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext
        {
            // The delegate receives the QueryModel and the context, and returns the QueryModel
            // that the real method's caller will use.
            [ShimMethod("WrapQueryModelAfterEndOfQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify adds the receiver as the first argument, and this.Instance restricts
                // the detour to the wrapped object.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<ResultOperatorExpressionNodeBase, Remotion.Linq.QueryModel, ClauseGenerationContext, Remotion.Linq.QueryModel>(value), typeof(ResultOperatorExpressionNodeBase), this.Instance, "WrapQueryModelAfterEndOfQuery", typeof(Remotion.Linq.QueryModel), new System.Type[] { typeof(Remotion.Linq.QueryModel), typeof(ClauseGenerationContext) });
            }
        }
    
        /// <summary>
        /// 为实例上的每个调用提供挂钩的替代方法
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public static class AllInstances
        {

            /// <summary>
            /// 设置 ApplyNodeSpecificSemantics(QueryModel, ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Action<ResultOperatorExpressionNodeBase, Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
            {
                // The receiver is passed explicitly here, so one delegate serves every instance.
                [ShimMethod("ApplyNodeSpecificSemantics", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Null as the instance registers this void, non-public detour for all objects
                    // of the type.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorExpressionNodeBase), null, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] { typeof(Remotion.Linq.QueryModel), typeof(ClauseGenerationContext) });
                }
            }
            
            /// <summary>
            /// 设置 get_ParsedExpression() 的填充码。
            /// </summary>
            public static FakesDelegates.Func<ResultOperatorExpressionNodeBase, MethodCallExpression> ParsedExpressionGet
            {
                // The delegate gets the instance whose ParsedExpression was read and returns the
                // MethodCallExpression to use.
                [ShimMethod("get_ParsedExpression", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Registered with an empty parameter list and a null instance, so the detour
                    // is type-wide.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ResultOperatorExpressionNodeBase), null, "get_ParsedExpression", typeof(MethodCallExpression), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 设置 WrapQueryModelAfterEndOfQuery(QueryModel, ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Func<ResultOperatorExpressionNodeBase, Remotion.Linq.QueryModel, ClauseGenerationContext, Remotion.Linq.QueryModel> WrapQueryModelAfterEndOfQueryQueryModelClauseGenerationContext
            {
                // The receiver comes first, then the QueryModel and the context. The delegate
                // returns the resulting QueryModel.
                [ShimMethod("WrapQueryModelAfterEndOfQuery", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // This is the type-wide counterpart of the instance property: the same
                    // signature lookup, but with no instance restriction.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ResultOperatorExpressionNodeBase), null, "WrapQueryModelAfterEndOfQuery", typeof(Remotion.Linq.QueryModel), new System.Type[] { typeof(Remotion.Linq.QueryModel), typeof(ClauseGenerationContext) });
                }
            }
        }
    }
}
