/*
 * Detours members of OrderByDescendingExpressionNode to delegates supplied by a test, including
 * the non-public step that applies the node to a QueryModel. A shim object wraps one node, and its
 * instance setters uncurry each delegate and register it against that node only. Static setters
 * and the AllInstances class register with a null instance, so they reach every node, and the
 * constructor setter lets a test intercept each node as it is built. The BehaveAs methods and the
 * Behavior setter choose the fallback for members left without a delegate. Every registration goes
 * through ShimRuntime by member name, return type and parameter types.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Remotion.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// OrderByDescendingExpressionNode 的填充码
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OrderByDescendingExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("OrderByDescendingExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimOrderByDescendingExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<OrderByDescendingExpressionNode> {
        
        /// <summary>
        /// 初始化 ShimOrderByDescendingExpressionNode 的新实例
        /// </summary>
        public ShimOrderByDescendingExpressionNode() {
        }
        
        /// <summary>
        /// 初始化 ShimOrderByDescendingExpressionNode 的新实例
        /// </summary>
        /// <param name="instance">用来填充的实例</param>
        public ShimOrderByDescendingExpressionNode(OrderByDescendingExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            // ApplyNodeSpecificSemantics is non-public on the target, so it is matched with
            // NonPublic flags; its delegate receives the QueryModel and ClauseGenerationContext
            // and returns nothing.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set {
                // Uncurrify prepends the node parameter and this.Instance scopes the detour to the
                // wrapped node; typeof(void) and the two-entry type list identify the exact
                // method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByDescendingExpressionNode, QueryModel, ClauseGenerationContext>(value))), typeof(OrderByDescendingExpressionNode), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), new global::System.Type[] {
                            typeof(QueryModel),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 Current 行为关联
        /// </summary>
        public static void BehaveAsCurrent() {
            // Members without a delegate fall back to the process-wide current shim behavior,
            // looked up at each call through the proxy.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 NotImplemented 行为关联
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this, calling any member of the type that has no delegate throws a
            // not-implemented exception instead of running its normal code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置对类型的方法调用的行为
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Only a setter exists; each assignment replaces the fallback for the whole type.
            set {
                // Attached to the type rather than to this shim's Instance, so every node is
                // affected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OrderByDescendingExpressionNode), value);
            }
        }
        
        /// <summary>
        /// 绑定 <see cref="ShimOrderByDescendingExpressionNode"/> 填充码到填充类型的已填充实例。
        /// 每次调用此方法时，都会创建一个新的填充实例，但会重复使用现有的行为。
        /// </summary>
        public ShimOrderByDescendingExpressionNode Bind(IExpressionNode target) {
            // A null target is rejected before the runtime is called.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the IExpressionNode members of target to this shim; the type arguments name
            // the shimmed type, the shim and the interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<OrderByDescendingExpressionNode, ShimOrderByDescendingExpressionNode, IExpressionNode>(this, target);
            // Returns the same shim, allowing chained setup.
            return this;
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByDescendingExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            // Static because the constructor detour receives the node under construction as its
            // first argument; with a null instance it covers every node built through this
            // overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // The type list of MethodCallExpressionParseInfo then LambdaExpression picks the
                // two-argument constructor, and the delegate runs in place of its body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(MethodCallExpressionParseInfo),
                            typeof(LambdaExpression)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext {
            // A public instance method that takes only a ClauseGenerationContext and returns an
            // Expression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // Uncurrify<OrderByDescendingExpressionNode, ClauseGenerationContext, Expression>
                // has three type arguments: the node, the single parameter and the return type;
                // this.Instance keeps the detour on the wrapped node.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByDescendingExpressionNode, ClauseGenerationContext, Expression>(value))), typeof(OrderByDescendingExpressionNode), this.Instance, "GetResolvedKeySelector", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<MethodInfo>> GetSupportedMethods {
            // The target is static, so this setter is static too and its detour is not tied to any
            // node.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set {
                // An empty parameter list and the IEnumerable<MethodInfo> return type identify
                // GetSupportedMethods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<MethodInfo>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<LambdaExpression> KeySelectorGet {
            // KeySelector is a property, so its getter is matched by the accessor name
            // get_KeySelector.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // The delegate takes no arguments; Uncurrify adds the node parameter so the
                // runtime can call it as an instance method, and only for this.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByDescendingExpressionNode, LambdaExpression>(value))), typeof(OrderByDescendingExpressionNode), this.Instance, "get_KeySelector", typeof(LambdaExpression), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // The delegate returns the Expression that Resolve would otherwise have produced for
            // the given parameter, expression and context.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // Five type arguments go to Uncurrify: the node, ParameterExpression, Expression,
                // ClauseGenerationContext, then the Expression result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByDescendingExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression>(value))), typeof(OrderByDescendingExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 用来设置和查询填充类型的超类型的类
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByDescendingExpressionNode, QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                // Unlike the instance setter, this delegate names the node as its first parameter,
                // so it can tell which node is being applied to the QueryModel.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set {
                    // The delegate is cast to Delegate as it is, without Uncurrify, and the null
                    // instance applies it to every OrderByDescendingExpressionNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), null, "ApplyNodeSpecificSemantics", typeof(void), new global::System.Type[] {
                                typeof(QueryModel),
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByDescendingExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext {
                // Replaces GetResolvedKeySelector on all nodes; the delegate receives the node and
                // then the context.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), null, "GetResolvedKeySelector", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByDescendingExpressionNode, LambdaExpression> KeySelectorGet {
                // Replaces the KeySelector getter on all nodes, with the node as the delegate's
                // only argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    // The empty type list matches a getter, which takes no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), null, "get_KeySelector", typeof(LambdaExpression), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByDescendingExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Replaces Resolve on all nodes; the delegate's first argument is the node the
                // call was made on.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    // The type list must match Resolve's three parameters in order for the runtime
                    // to find the method.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByDescendingExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(ParameterExpression),
                                typeof(global::System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
