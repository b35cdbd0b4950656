/*
 * Detours the two static helpers of QuerySourceExpressionNodeUtility to delegates supplied by a
 * test. Because the class has no instance members to shim, every setter is static and each detour
 * applies to every caller while a shims context is active. The Behavior setter and the BehaveAs
 * methods choose what static calls without a delegate do.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Remotion.Linq.Clauses;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// QuerySourceExpressionNodeUtility 的填充码
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(QuerySourceExpressionNodeUtility))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("QuerySourceExpressionNodeUtility 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ShimQuerySourceExpressionNodeUtility : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private, and the class is sealed, so no shim object can be created;
        /// base(typeof(QuerySourceExpressionNodeUtility)) names the shimmed type for the
        /// non-generic ShimBase.
        /// </summary>
        private ShimQuerySourceExpressionNodeUtility() : 
                base(typeof(QuerySourceExpressionNodeUtility)) {
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 Current 行为关联
        /// </summary>
        public static void BehaveAsCurrent() {
            // Helpers without a delegate defer to the process-wide current shim behavior at each
            // call.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 NotImplemented 行为关联
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Helpers without a delegate throw a not-implemented exception from now on.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置对类型的方法调用的行为
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Only a setter; each assignment replaces the fallback for the type.
            set {
                // Keyed on the type, since there is no instance to scope to.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(QuerySourceExpressionNodeUtility), value);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IQuerySourceExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.IQuerySource> GetQuerySourceForNodeIQuerySourceExpressionNodeClauseGenerationContext {
            // The delegate takes the node and the context and returns the IQuerySource that
            // GetQuerySourceForNode would have returned.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetQuerySourceForNode", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set {
                // The return type and the two-entry parameter list must match the helper's
                // signature for the runtime to find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(QuerySourceExpressionNodeUtility), "GetQuerySourceForNode", typeof(Remotion.Linq.Clauses.IQuerySource), new global::System.Type[] {
                            typeof(IQuerySourceExpressionNode),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IQuerySourceExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression> ReplaceParameterWithReferenceIQuerySourceExpressionNodeParameterExpressionExpressionClauseGenerationContext {
            // The delegate's four parameters mirror ReplaceParameterWithReference in order: node,
            // parameter, expression, context.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ReplaceParameterWithReference", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set {
                // SetShimPublicStatic takes no instance argument, so every caller of the helper
                // gets the replacement.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(QuerySourceExpressionNodeUtility), "ReplaceParameterWithReference", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(IQuerySourceExpressionNode),
                            typeof(ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
    }
}
