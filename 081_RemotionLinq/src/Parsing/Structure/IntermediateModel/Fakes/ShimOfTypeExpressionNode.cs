/*
 * Lets tests replace members of OfTypeExpressionNode with delegates while a shims context is
 * active. Each setter passes ShimRuntime a delegate together with the target member's name, return
 * type and parameter types, and the runtime detours calls to that member. Instance setters on a
 * shim object first uncurry the delegate so it takes the node as its first argument, then register
 * it against the wrapped Instance only. Static setters and those under AllInstances register with
 * a null instance, so they reach every node. The Behavior setter and the BehaveAs methods decide
 * what happens to members that have no delegate.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Remotion.Linq.Clauses;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>
    /// OfTypeExpressionNode 的填充码
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(OfTypeExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("OfTypeExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimOfTypeExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<OfTypeExpressionNode> {
        
        /// <summary>
        /// 初始化 ShimOfTypeExpressionNode 的新实例
        /// </summary>
        public ShimOfTypeExpressionNode() {
        }
        
        /// <summary>
        /// 初始化 ShimOfTypeExpressionNode 的新实例
        /// </summary>
        /// <param name="instance">用来填充的实例</param>
        public ShimOfTypeExpressionNode(OfTypeExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 Current 行为关联
        /// </summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy, so members of the type with no delegate follow whatever shim
            // behavior is current for the process when each call happens, not a behavior fixed at
            // this point.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// 将对类型的方法的调用与 NotImplemented 行为关联
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // From now on, any member of the type that has no delegate throws a not-implemented
            // exception instead of running its normal code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// 获取或设置对类型的方法调用的行为
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // There is no getter, so the attached behavior cannot be read back through this class;
            // each assignment replaces the previous one.
            set {
                // Registration is keyed on typeof(OfTypeExpressionNode), so it is not tied to this
                // shim's Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(OfTypeExpressionNode), value);
            }
        }
        
        /// <summary>
        /// 绑定 <see cref="ShimOfTypeExpressionNode"/> 填充码到填充类型的已填充实例。
        /// 每次调用此方法时，都会创建一个新的填充实例，但会重复使用现有的行为。
        /// </summary>
        public ShimOfTypeExpressionNode Bind(IExpressionNode target) {
            // A null target is rejected before anything is handed to the runtime.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the IExpressionNode members of target to this shim; the three type arguments
            // name the shimmed type, the shim type and the interface being bound.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<OfTypeExpressionNode, ShimOfTypeExpressionNode, IExpressionNode>(this, target);
            // Returns this same shim object, so Bind can be chained with property assignments.
            return this;
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<OfTypeExpressionNode, MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo {
            // Static because a constructor detour receives the object being built as its first
            // argument; a test can wrap that object in new ShimOfTypeExpressionNode(node) inside
            // the delegate to shim just that node.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // The null instance makes the detour cover every construction through this
                // overload, and the single MethodCallExpressionParseInfo entry picks the
                // one-argument constructor whose body the delegate replaces.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OfTypeExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(MethodCallExpressionParseInfo)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
            // CreateResultOperator is non-public on the target, which is why this uses NonPublic
            // binding flags and SetShimNonPublicInstance below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set {
                // Uncurrify turns the delegate, which lacks the node parameter, into one that
                // takes the OfTypeExpressionNode first; passing this.Instance then limits the
                // detour to calls made on that one node.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase>(value))), typeof(OfTypeExpressionNode), this.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<MethodInfo>> GetSupportedMethods {
            // The target method is static, so there is no instance to scope to and the detour
            // reaches every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set {
                // new Type[0] selects the parameterless overload, and the IEnumerable<MethodInfo>
                // return type is passed so the runtime can match the exact signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(((global::System.Delegate)(value)), typeof(OfTypeExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<MethodInfo>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // The delegate receives Resolve's three arguments in the same order as the target
            // method, without the node itself.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // Uncurrify has five type arguments here: the node, ParameterExpression,
                // Expression and ClauseGenerationContext as inputs, then the Expression result;
                // the three-entry type list must match Resolve's parameters for the runtime to
                // find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression>(value))), typeof(OfTypeExpressionNode), this.Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                            typeof(ParameterExpression),
                            typeof(global::System.Linq.Expressions.Expression),
                            typeof(ClauseGenerationContext)});
            }
        }
        
        /// <summary>
        /// 设置后备代码的操作
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> SearchedItemTypeGet {
            // Properties are reached through their accessor method, so the getter is matched by
            // the name get_SearchedItemType.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SearchedItemType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set {
                // Scoped to this.Instance like the other instance setters; the empty type list
                // matches a getter with no parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<OfTypeExpressionNode, global::System.Type>(value))), typeof(OfTypeExpressionNode), this.Instance, "get_SearchedItemType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// 用来设置和查询填充类型的超类型的类
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeExpressionNode, ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
                // These delegates already take the node as an explicit first parameter, so they
                // are registered without Uncurrify.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set {
                    // A null instance makes the detour apply to every OfTypeExpressionNode, not to
                    // one wrapped node.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(OfTypeExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeExpressionNode, ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // The delegate receives the node first, then Resolve's three arguments, and
                // returns the Expression that stands in for Resolve's result.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OfTypeExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {
                                typeof(ParameterExpression),
                                typeof(global::System.Linq.Expressions.Expression),
                                typeof(ClauseGenerationContext)});
                }
            }
            
            /// <summary>
            /// 设置后备代码的操作
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<OfTypeExpressionNode, global::System.Type> SearchedItemTypeGet {
                // Replaces the SearchedItemType getter for every node; the delegate's argument
                // tells which node is being queried.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SearchedItemType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(OfTypeExpressionNode), null, "get_SearchedItemType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
        }
    }
}
