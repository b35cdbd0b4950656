/*
 * Redirects calls on OrderByExpressionNode to delegates that a test assigns, covering
 * construction, key selector access and resolution, parameter resolution, the static list of
 * supported methods and the non-public step that applies the node to a QueryModel. Assigning an
 * instance property on a shim object affects only the node it wraps, because the delegate is
 * uncurried and registered with this.Instance. Static properties and the AllInstances class
 * register with a null instance instead, so they reach every node. What unassigned members do is
 * set through Behavior or the two BehaveAs shortcuts.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Remotion.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// OrderByExpressionNode 的填充码
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OrderByExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("OrderByExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimOrderByExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<OrderByExpressionNode> {
        
        /// <summary>
        /// 初始化 ShimOrderByExpressionNode 的新实例
        /// </summary>
        public ShimOrderByExpressionNode() {
        }
        
        /// <summary>
        /// 初始化 ShimOrderByExpressionNode 的新实例
        /// </summary>
        /// <param name="instance">用来填充的实例</param>
        public ShimOrderByExpressionNode(OrderByExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            // The target method is non-public, hence the NonPublic flags; the delegate takes the
            // QueryModel and ClauseGenerationContext the node would receive and returns nothing.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set {
                // After Uncurrify the delegate takes the OrderByExpressionNode first;
                // this.Instance means only the wrapped node uses it, and typeof(void) with the two
                // parameter types picks the method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByExpressionNode, QueryModel, ClauseGenerationContext>(value))), typeof(OrderByExpressionNode), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), new global::System.Type[] {
                            typeof(QueryModel),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 Current 行为关联
        /// </summary>
        public static void BehaveAsCurrent() {
            // Unassigned members defer to whatever shim behavior is current for the process when
            // they are called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 NotImplemented 行为关联
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Unassigned members throw a not-implemented exception from now on rather than running
            // their normal code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置对类型的方法调用的行为
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only; setting it swaps the fallback for every OrderByExpressionNode at once.
            set {
                // The type, not the wrapped Instance, is what the behavior is attached to.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OrderByExpressionNode), value);
            }
        }
        
        /// <summary>
        /// 绑定 <see cref="ShimOrderByExpressionNode"/> 填充码到填充类型的已填充实例。
        /// 每次调用此方法时，都会创建一个新的填充实例，但会重复使用现有的行为。
        /// </summary>
        public ShimOrderByExpressionNode Bind(IExpressionNode target) {
            // Guards against a null target before any binding is attempted.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the IExpressionNode members of target to this shim, using the shimmed type,
            // the shim type and the interface as type arguments.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<OrderByExpressionNode, ShimOrderByExpressionNode, IExpressionNode>(this, target);
            // Returns this shim so further setup can follow in one expression.
            return this;
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByExpressionNode, MethodCallExpressionParseInfo, LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            // Static because the delegate is given the node being constructed as its first
            // argument, which lets a test wrap it in new ShimOrderByExpressionNode(node) from
            // inside the delegate.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // A null instance covers every construction through the overload whose parameters
                // are MethodCallExpressionParseInfo and LambdaExpression; the delegate replaces
                // that constructor's body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(MethodCallExpressionParseInfo),
                            typeof(LambdaExpression)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext {
            // The delegate maps a ClauseGenerationContext to the Expression that
            // GetResolvedKeySelector returns.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // Uncurrify adds the node as a first parameter, giving three type arguments for
                // node, context and result; this.Instance restricts the detour to one node.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByExpressionNode, ClauseGenerationContext, Expression>(value))), typeof(OrderByExpressionNode), this.Instance, "GetResolvedKeySelector", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<MethodInfo>> GetSupportedMethods {
            // GetSupportedMethods is static on the target, so this detour has no instance and
            // affects every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set {
                // Matched by name, the IEnumerable<MethodInfo> return type and an empty parameter
                // list.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<MethodInfo>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<LambdaExpression> KeySelectorGet {
            // The KeySelector property is shimmed through its get_KeySelector accessor, since the
            // runtime matches methods.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // A parameterless delegate becomes a one-parameter instance method after
                // Uncurrify, registered for this.Instance only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByExpressionNode, LambdaExpression>(value))), typeof(OrderByExpressionNode), this.Instance, "get_KeySelector", typeof(LambdaExpression), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // The delegate stands in for Resolve on the wrapped node and must return an Expression
            // for the given parameter, expression and context.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // The node plus Resolve's three parameters plus the result account for Uncurrify's
                // five type arguments; the type list lists just the three parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OrderByExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression>(value))), typeof(OrderByExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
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
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OrderByExpressionNode, QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                // This delegate takes the node explicitly as its first parameter, so one delegate
                // can serve every node and still tell them apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set {
                    // Registered without Uncurrify and with a null instance, so it replaces
                    // ApplyNodeSpecificSemantics on every OrderByExpressionNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), null, "ApplyNodeSpecificSemantics", typeof(void), new global::System.Type[] {
                                typeof(QueryModel),
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext {
                // Replaces GetResolvedKeySelector on every node; the delegate receives the node
                // and then the context.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    // The single ClauseGenerationContext entry picks the overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), null, "GetResolvedKeySelector", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByExpressionNode, LambdaExpression> KeySelectorGet {
                // Replaces the KeySelector getter on every node; the node is the delegate's only
                // input.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    // The empty parameter list reflects that a property getter takes no arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), null, "get_KeySelector", typeof(LambdaExpression), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OrderByExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Replaces Resolve on every node, with the node first and Resolve's own arguments
                // after it.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    // ParameterExpression, Expression and ClauseGenerationContext must appear in
                    // this order to match Resolve.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OrderByExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(ParameterExpression),
                                typeof(global::System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
        }
    }
}
