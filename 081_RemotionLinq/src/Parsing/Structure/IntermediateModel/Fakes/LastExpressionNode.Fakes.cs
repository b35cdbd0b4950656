/*
 * Lets tests replace LastExpressionNode's constructor, its static GetSupportedMethods, the
 * non-public CreateResultOperator and Resolve with delegates. Setters on a ShimLastExpressionNode
 * object register against its Instance after Uncurrify adds the node as a first delegate argument.
 * AllInstances, constructor and static setters pass no instance and so reach every node. Each
 * registration names the member, its return type and its parameter types to choose it. Behavior
 * applies one fallback to the whole type, and Bind routes the wrapped node's IExpressionNode
 * members to another implementation.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using Remotion.Linq.Clauses;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// LastExpressionNode 的 Fakes 填充码
    ///</summary>
    [SuppressMessage("Microsoft.Usage", "CA9998:DocumentNotCompletedMigration", Justification="Shim/Stub 的自动生成代码")]
    [ShimClassAttribute(typeof(LastExpressionNode))]
    [DebuggerNonUserCodeAttribute()]
    [DebuggerDisplay("LastExpressionNode 的填充码")]
    public class ShimLastExpressionNode : ShimBase<LastExpressionNode> {
        
        /// <summary>
        /// 初始化类型 <see cref="LastExpressionNode" /> 的新填充码实例
        ///</summary>
        public ShimLastExpressionNode() {
        }
        
        /// <summary>
        /// 初始化类型 <see cref="LastExpressionNode" /> 的新填充码实例
        ///</summary>
        /// <param name="instance">填充码定义为用于实例方法的填充程序的实例</param>
        public ShimLastExpressionNode(LastExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 将填充码设置为目标类型的实例方法的当前行为。
        ///</summary>
        public static void BehaveAsCurrent() {
            // Ties this type's instance members that have no delegate to the shared current shim
            // behaviour.
            Behavior = ShimBehaviors.CurrentProxy;
        }        

        /// <summary>
        /// 将填充码设置为目标类型的实例方法的 NotImplemented 行为。
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // Instance members of LastExpressionNode that have no delegate then throw rather than
            // run.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置此填充码的行为。<see cref="IShimBehavior" />
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // The behaviour is attached per type, so the setting reaches every
                // LastExpressionNode instance, not only Instance.
                ShimBehaviors.AttachToType(typeof(LastExpressionNode), value);
            }
        }
        
        /// <summary>
        /// 附加实例到填充的绑定扩展程序
        ///</summary>
        /// <param name="target">要填充的目标类型 <see cref="IExpressionNode" />。</param>
        /// <returns>
        /// 填充的实例
        /// </returns>
        /// <exception cref="ArgumentNullException">target</exception>
        public ShimLastExpressionNode Bind(IExpressionNode target) {
            // Null is rejected with an ArgumentNullException before ShimRuntime is called.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Only IExpressionNode can be bound here, unlike the join node's shim, which also
            // offers an IQuerySourceExpressionNode overload.
            ShimRuntime.Bind<LastExpressionNode, ShimLastExpressionNode, IExpressionNode>(this, target);
            return this;
        }
        
        /// <summary>
        /// 对类型 <see cref="LastExpressionNode" /> 的实例方法的访问所有实例的填充绑定扩展程序
        ///</summary>
        /// <returns>
        /// 对访问所有实例的填充方法的绑定
        /// </returns>
        public static class AllInstances {
            #region CreateResultOperator(ClauseGenerationContext) 方法填充码setter
            /// <summary>
            /// CreateResultOperator is non-public, so the matching SetShimNonPublicInstance call is
            /// used. Passing null as the instance makes the delegate run for every node, which it
            /// receives as its first argument.
            /// </summary>
            public static FakesDelegates.Func<LastExpressionNode, ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
                [ShimMethodAttribute("CreateResultOperator", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(
                    value, 
                    typeof(LastExpressionNode), 
                    null, 
                    "CreateResultOperator", 
                    typeof(ResultOperatorBase), 
                    new Type[] { typeof(ClauseGenerationContext)});
                }
            }
            #endregion
            
            #region Resolve(ParameterExpression, Expression, ClauseGenerationContext) 方法填充码setter
            public static FakesDelegates.Func<LastExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Public Resolve registered type-wide. The delegate gets the node, followed by the
                // three Resolve arguments in declaration order.
                [ShimMethodAttribute("Resolve", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(
                    value, 
                    typeof(LastExpressionNode), 
                    null, 
                    "Resolve", 
                    typeof(Expression), 
                    new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext)});
                }
            }
            #endregion
        }
        
        #region .ctor 方法填充码setter
        /// <summary>
        /// 公共构造函数填充码setter 的安全类型定义
        ///</summary>
        /// <param name="parseInfo">填充类型 <see cref="MethodCallExpressionParseInfo" /> 的实例。</param>
        /// <param name="optionalPredicate">填充类型 <see cref="LambdaExpression" /> 的实例。</param>
        public static FakesDelegates.Action<LastExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            // No object exists yet when a constructor runs, so null is passed and the delegate
            // receives the new node plus parseInfo and optionalPredicate. typeof(void) and the two
            // parameter types pick this constructor.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value, 
                typeof(LastExpressionNode), 
                null, 
                ".ctor", 
                typeof(void), 
                new Type[] { typeof(MethodCallExpressionParseInfo), typeof(LambdaExpression)});
            }
        }
        #endregion
        
        #region CreateResultOperator(ClauseGenerationContext) 方法填充码setter
        /// <summary>
        /// Per-instance CreateResultOperator. The delegate takes only the context, and Uncurrify
        /// adapts it to the node-first form registered for Instance.
        /// </summary>
        public FakesDelegates.Func<ClauseGenerationContext, ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
            [ShimMethodAttribute("CreateResultOperator", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(
                value.Uncurrify<LastExpressionNode, ClauseGenerationContext, ResultOperatorBase>(), 
                typeof(LastExpressionNode), 
                Instance, 
                "CreateResultOperator", 
                typeof(ResultOperatorBase), 
                new Type[] { typeof(ClauseGenerationContext)});
            }
        }
        #endregion
        
        #region GetSupportedMethods setter
        /// <summary>
        /// GetSupportedMethods is static, so SetShimPublicStatic takes no instance, and the
        /// parameterless delegate replaces the method for the whole type.
        /// </summary>
        public static FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods {
            [ShimMethodAttribute("GetSupportedMethods", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                value, 
                typeof(LastExpressionNode), 
                "GetSupportedMethods", 
                typeof(IEnumerable<MethodInfo>), 
                new Type[0]);
            }
        }
        #endregion
        
        #region Resolve(ParameterExpression, Expression, ClauseGenerationContext) 方法填充码setter
        /// <summary>
        /// Detours Resolve for the wrapped node only. Uncurrify's type arguments list the node, the
        /// three parameters and the Expression result in the same order as the Type array.
        /// </summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            [ShimMethodAttribute("Resolve", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(
                value.Uncurrify<LastExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), 
                typeof(LastExpressionNode), 
                Instance, 
                "Resolve", 
                typeof(Expression), 
                new Type[] { typeof(ParameterExpression), typeof(Expression), typeof(ClauseGenerationContext)});
            }
        }
        #endregion
    }
}
