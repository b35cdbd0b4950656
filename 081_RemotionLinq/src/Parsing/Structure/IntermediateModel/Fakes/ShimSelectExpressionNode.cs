/*
 * Lets tests replace what SelectExpressionNode's constructor, instance members and static
 * GetSupportedMethods do, through the Fakes shim runtime. Each write-only property hands
 * ShimRuntime a delegate together with the target member's name, return type and parameter types,
 * which is how the runtime finds the member to detour. The non-static properties on the outer
 * class pass this.Instance, so their detours affect only the shimmed object. Before registering,
 * they use Uncurrify to turn the delegate into one that takes the node as its leading argument.
 * The constructor shim and the AllInstances properties pass null and take the node argument
 * directly, so they apply to every instance. Behavior and its two helpers attach a fallback to the
 * whole type, and Bind attaches an IExpressionNode target and returns the shim for chaining.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>SelectExpressionNode 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("SelectExpressionNode 的填充码")]
    public class ShimSelectExpressionNode : ShimBase<SelectExpressionNode> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSelectExpressionNode"/> class.
        /// </summary>
        public ShimSelectExpressionNode() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSelectExpressionNode"/> class for the specified instance.
        /// </summary>
        /// <param name="instance">Instance of <see cref="SelectExpressionNode"/> to shim.</param>
        public ShimSelectExpressionNode(SelectExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            // Assigning this replaces ApplyNodeSpecificSemantics for the bound instance only. The
            // delegate leaves out the node itself because the setter supplies it. There is no
            // getter, so a registered detour cannot be read back from here.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
            set {
                // SetShimNonPublicInstance is used because the target method is registered as
                // non-public. Uncurrify turns the two-argument action into one whose arguments
                // follow the generic list: node, QueryModel, ClauseGenerationContext. The Type
                // array must match the method's parameters in count and order, here two entries,
                // and typeof(void) must match its return type, or the runtime cannot locate the
                // member.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SelectExpressionNode, QueryModel, ClauseGenerationContext>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.QueryModel),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Assigns the current-proxy behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // Setting CurrentProxy goes through the static Behavior setter below, so it is
            // attached to the SelectExpressionNode type as a whole rather than to this shim
            // object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, a call to a member of the type that has no delegate
            // assigned throws instead of running quietly, which makes unexpected calls in a test
            // visible.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for all methods of the shimmed type.</summary>
        public static IShimBehavior Behavior {
            // Write-only and static. The value is attached to the SelectExpressionNode type, so it
            // affects every instance of it and not just the one this shim wraps.
            set {
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), value);
            }
        }
        
        /// <summary>
        /// Binds the shim to the instance to be called on by instance methods.
        /// </summary>
        /// <param name="target">The instance to be called on.</param>
        /// <returns>Itself with target binding.</returns>
        public ShimSelectExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // The null check runs before ShimRuntime.Bind, so a missing target fails with an
            // ArgumentNullException naming target, and the runtime is never called.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // The generic arguments fix the shimmed type, this shim class and IExpressionNode as
            // the interface through which target is bound.
            ShimRuntime.Bind<SelectExpressionNode, ShimSelectExpressionNode, IExpressionNode>(this, target);
            // Returning the shim itself lets a test chain further property assignments after Bind.
            return this;
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.SelectExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression selector)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            // Static because a constructor detour cannot be tied to an existing object. The setter
            // passes null as the instance, so the detour applies to every SelectExpressionNode
            // built with the (MethodCallExpressionParseInfo, LambdaExpression) overload. The
            // delegate's first argument is the object under construction, which is why no
            // Uncurrify step is needed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The name .ctor, a void return and the two-entry Type array together identify
                // this constructor. A constructor with any other parameter list is not matched by
                // this registration.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.GetResolvedSelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedSelectorClauseGenerationContext {
            // Detours GetResolvedSelector on the bound instance only. The delegate receives the
            // ClauseGenerationContext and returns the Expression the caller then gets in place of
            // the real result.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedSelector", 20)]
            set {
                // Uncurrify<SelectExpressionNode, ClauseGenerationContext, Expression> lists the
                // node first and the result type last. It maps the one-input Func to a two-input
                // one, matching the call the runtime makes with this.Instance as the node.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectExpressionNode, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), this.Instance, "GetResolvedSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods {
            // A static method has no instance to bind, so this property is static, and its
            // registration uses neither this.Instance nor Uncurrify.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set {
                // The empty Type array matches the parameterless method, and the declared
                // IEnumerable<MethodInfo> return type must agree with the delegate's result.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // Replaces Resolve on the bound node. The delegate gets the input ParameterExpression,
            // the expression to resolve and the context, in that order, and returns the substitute
            // Expression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set {
                // Uncurrify here takes five type arguments: the node, the three parameters and the
                // Expression result. A Func of three inputs becomes one of four, and the three
                // Type entries must stay in the same order as those inputs.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(System.Linq.Expressions.ParameterExpression),
                        typeof(System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SelectExpressionNode.get_Selector()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> SelectorGet {
            // A property getter is detoured through its accessor name get_Selector. This form
            // affects only the node held in this.Instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Selector", 20)]
            set {
                // The empty Type array reflects that a getter takes no parameters. After
                // Uncurrify, the delegate receives the node and returns the LambdaExpression the
                // getter should report.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectExpressionNode, LambdaExpression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), this.Instance, "get_Selector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
            }
        }
        
        /// <summary>Provides access to static and all-instance methods of SelectExpressionNode</summary>
        public static class AllInstances {
            
            /// <summary>Sets the stub of SelectExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                // Unlike the outer property of the same name, this delegate already takes the
                // SelectExpressionNode as its first argument. It can therefore tell the receiving
                // instances apart itself.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
                set {
                    // Passing null where the outer class passes this.Instance makes the detour
                    // apply to every instance. The value is handed over unchanged because it
                    // already has the node-first shape.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), null, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectExpressionNode.GetResolvedSelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedSelectorClauseGenerationContext {
                // Applies to all nodes. The first delegate argument is the node whose
                // GetResolvedSelector was called, and the second is the context it was called
                // with.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedSelector", 20)]
                set {
                    // This uses the same name, return type and single-entry Type array as the
                    // per-instance registration; only the null instance and the missing Uncurrify
                    // differ.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), null, "GetResolvedSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Detours Resolve on every instance. The delegate takes the node plus the three
                // original parameters and returns the Expression used as the call's result.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set {
                    // The Type array lists only the three real parameters. The node is the
                    // receiver of the call, not a parameter, so it has no entry.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectExpressionNode.get_Selector()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode, System.Linq.Expressions.LambdaExpression> SelectorGet {
                // Detours get_Selector on every instance. The delegate receives the node and
                // returns the LambdaExpression reported as its Selector.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Selector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectExpressionNode), null, "get_Selector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
                }
            }
        }
    }
}
