/*
 * Lets tests replace members of QuerySourceSetOperationExpressionNodeBase with delegates through
 * Microsoft Fakes shims. A shim object wraps one existing instance. Its instance properties
 * register detours for that object only, and Bind routes the members of IExpressionNode or
 * IQuerySourceExpressionNode on it to a target. The nested AllInstances class registers the same
 * detours for every instance and passes the target as the first delegate argument, while the
 * static constructor property detours construction itself. The Behavior setters decide what
 * happens to members no delegate was set for. Every registration goes through ShimRuntime or
 * ShimBehaviors, and the class keeps no fields of its own.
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
    /// QuerySourceSetOperationExpressionNodeBase 的填充码
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("QuerySourceSetOperationExpressionNodeBase 的填充码")]
    [ShimClass(typeof(QuerySourceSetOperationExpressionNodeBase))]
    public class ShimQuerySourceSetOperationExpressionNodeBase : ShimBase<QuerySourceSetOperationExpressionNodeBase>
    {
    
        /// <summary>
        /// 初始化 ShimQuerySourceSetOperationExpressionNodeBase 的新实例
        /// </summary>
        /// <param name="instance">取代现有 QuerySourceSetOperationExpressionNodeBase 实例</param>
        public ShimQuerySourceSetOperationExpressionNodeBase(QuerySourceSetOperationExpressionNodeBase instance) : base(instance)
        {
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.CurrentProxy 行为。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the choice applies to the whole
            // QuerySourceSetOperationExpressionNodeBase type rather than to this shim's instance
            // alone.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将伪类设置为 ShimBehaviors.NotImplemented 行为。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, a call to a member that has no delegate throws instead of
            // running the real code. This makes any unexpected call path visible in a test.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 将伪类设置为 Shim 中的设置为 Behavior 的值
        /// </summary>
        public static IShimBehavior Behavior
        {
            // The property is write-only, so the behavior attached to the type cannot be read back
            // through this class.
            set
            {
                // The behavior is attached to the type object, so it covers every instance of
                // QuerySourceSetOperationExpressionNodeBase at once.
                ShimBehaviors.AttachToType(typeof(QuerySourceSetOperationExpressionNodeBase), value);
            }
        }

        /// <summary>
        /// 绑定伪实例以调用 ShimBase<QuerySourceSetOperationExpressionNodeBase> 上的成员
        /// </summary>
        /// <param name="target">调用伪方法的目标</param>
        public ShimQuerySourceSetOperationExpressionNodeBase Bind(IExpressionNode target)
        {
            // Null is rejected before ShimRuntime is reached, so a missing target fails with an
            // ArgumentNullException that names the parameter.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // The three type arguments name the shimmed type, this shim type and the interface
            // whose members are routed from the wrapped instance to target.
            ShimRuntime.Bind<QuerySourceSetOperationExpressionNodeBase, ShimQuerySourceSetOperationExpressionNodeBase, IExpressionNode>(this, target);
            // Returns the same shim so that Bind can be chained with the property setters.
            return this;
        }

        /// <summary>
        /// 绑定伪实例以调用 ShimBase<QuerySourceSetOperationExpressionNodeBase> 上的成员
        /// </summary>
        /// <param name="target">调用伪方法的目标</param>
        public ShimQuerySourceSetOperationExpressionNodeBase Bind(IQuerySourceExpressionNode target)
        {
            // Uses the same guard as the IExpressionNode overload, but this overload binds only
            // the members of IQuerySourceExpressionNode.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<QuerySourceSetOperationExpressionNodeBase, ShimQuerySourceSetOperationExpressionNodeBase, IQuerySourceExpressionNode>(this, target);
            return this;
        }

        /// <summary>
        /// 设置 .ctor 的填充码。
        /// </summary>
        public static FakesDelegates.Action<QuerySourceSetOperationExpressionNodeBase, MethodCallExpressionParseInfo, Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // This property is static because construction is detoured before any shim instance
            // exists. The delegate receives the object being built first, then the
            // MethodCallExpressionParseInfo and Expression arguments.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Passing null as the instance makes the detour apply to every construction. The
                // type array selects the non-public overload that takes exactly
                // MethodCallExpressionParseInfo followed by Expression.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(QuerySourceSetOperationExpressionNodeBase), null, ".ctor", typeof(void), new System.Type[] { typeof(MethodCallExpressionParseInfo), typeof(Expression) });
            }
        }
        
        /// <summary>
        /// 设置 CreateResultOperator(ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Func<ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // The delegate omits the receiver because the detour is tied to the object this shim
            // wraps.
            [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Uncurrify turns the receiver-less delegate into one that takes a
                // QuerySourceSetOperationExpressionNodeBase first. Passing this.Instance limits
                // the detour to that one object, so other instances are not affected by this
                // registration.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<QuerySourceSetOperationExpressionNodeBase, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(QuerySourceSetOperationExpressionNodeBase), this.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] { typeof(ClauseGenerationContext) });
            }
        }
        
        /// <summary>
        /// 设置 get_ItemType() 的填充码。
        /// </summary>
        public FakesDelegates.Func<System.Type> ItemTypeGet
        {
            // A property getter is shimmed through its accessor method, get_ItemType.
            [ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The empty type array selects the parameterless accessor, with System.Type given
                // as its return type.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<QuerySourceSetOperationExpressionNodeBase, System.Type>(value), typeof(QuerySourceSetOperationExpressionNodeBase), this.Instance, "get_ItemType", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置 Resolve(ParameterExpression, Expression, ClauseGenerationContext) 的填充码。
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // Resolve is public, so the attribute and the registration below both use the public
            // binding.
            [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The parameter types are listed in declaration order: ParameterExpression,
                // Expression, ClauseGenerationContext. After Uncurrify puts the instance in front,
                // the delegate's arguments follow that same order.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<QuerySourceSetOperationExpressionNodeBase, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression>(value), typeof(QuerySourceSetOperationExpressionNodeBase), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] { typeof(System.Linq.Expressions.ParameterExpression), typeof(System.Linq.Expressions.Expression), typeof(ClauseGenerationContext) });
            }
        }
        
        /// <summary>
        /// 设置 get_Source2() 的填充码。
        /// </summary>
        public FakesDelegates.Func<System.Linq.Expressions.Expression> Source2Get
        {
            // Follows the same pattern as ItemTypeGet, but for the Source2 getter.
            [ShimMethod("get_Source2", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Takes no parameters and returns an Expression, and the detour is limited to
                // this.Instance.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<QuerySourceSetOperationExpressionNodeBase, System.Linq.Expressions.Expression>(value), typeof(QuerySourceSetOperationExpressionNodeBase), this.Instance, "get_Source2", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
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
            /// 设置 CreateResultOperator(ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Func<QuerySourceSetOperationExpressionNodeBase, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // Unlike the instance property of the same name, this delegate already takes the
                // receiver as its first argument, so Uncurrify is not needed.
                [ShimMethod("CreateResultOperator", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // Null as the instance argument registers the detour for all objects of the
                    // type, not just for one wrapped object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(QuerySourceSetOperationExpressionNodeBase), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] { typeof(ClauseGenerationContext) });
                }
            }
            
            /// <summary>
            /// 设置 get_ItemType() 的填充码。
            /// </summary>
            public static FakesDelegates.Func<QuerySourceSetOperationExpressionNodeBase, System.Type> ItemTypeGet
            {
                // The delegate receives whichever instance had ItemType read, so one delegate can
                // answer differently per object.
                [ShimMethod("get_ItemType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The empty type array and the System.Type return type identify the getter.
                    // The null instance makes the detour type-wide.
                    ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceSetOperationExpressionNodeBase), null, "get_ItemType", typeof(System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// 设置 Resolve(ParameterExpression, Expression, ClauseGenerationContext) 的填充码。
            /// </summary>
            public static FakesDelegates.Func<QuerySourceSetOperationExpressionNodeBase, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // The receiver comes first, followed by the three Resolve arguments in declaration
                // order.
                [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Uses the same signature lookup as the instance-level Resolve, but registered
                    // with a null instance so every object is covered.
                    ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceSetOperationExpressionNodeBase), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] { typeof(System.Linq.Expressions.ParameterExpression), typeof(System.Linq.Expressions.Expression), typeof(ClauseGenerationContext) });
                }
            }
            
            /// <summary>
            /// 设置 get_Source2() 的填充码。
            /// </summary>
            public static FakesDelegates.Func<QuerySourceSetOperationExpressionNodeBase, System.Linq.Expressions.Expression> Source2Get
            {
                // Takes the instance and returns the Expression that reads of Source2 on that
                // object will yield.
                [ShimMethod("get_Source2", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Like the other AllInstances setters, this one registers the passed delegate
                    // directly with a null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(QuerySourceSetOperationExpressionNodeBase), null, "get_Source2", typeof(System.Linq.Expressions.Expression), new System.Type[0]);
                }
            }
        }
    }
}
