/*
 * Lets tests override SelectManyExpressionNode's constructor, its two selector getters, the two
 * resolved-selector methods, Resolve, the non-public ApplyNodeSpecificSemantics and the static
 * GetSupportedMethods. Every property is write-only and registers its delegate with ShimRuntime by
 * member name, return type and parameter type list. The outer class's non-static properties tie
 * the detour to this.Instance after reshaping the delegate with Uncurrify so the node comes first.
 * The AllInstances properties and the static constructor shim take node-first delegates and
 * register them with a null instance, so they apply to all nodes. Two Bind overloads attach a
 * target through either IExpressionNode or IQuerySourceExpressionNode, and Behavior sets a
 * fallback for the whole type.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq;
    using Remotion.Linq.Clauses;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>SelectManyExpressionNode 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("SelectManyExpressionNode 的填充码")]
    public class ShimSelectManyExpressionNode : ShimBase<SelectManyExpressionNode> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSelectManyExpressionNode"/> class.
        /// </summary>
        public ShimSelectManyExpressionNode() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSelectManyExpressionNode"/> class for the specified instance.
        /// </summary>
        /// <param name="instance">Instance of <see cref="SelectManyExpressionNode"/> to shim.</param>
        public ShimSelectManyExpressionNode(SelectManyExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
            // Per-instance detour of the non-public ApplyNodeSpecificSemantics. The delegate
            // receives the QueryModel and ClauseGenerationContext, but not the node, which
            // this.Instance supplies.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
            set {
                // The Uncurrify type list is node, QueryModel, ClauseGenerationContext, with no
                // result type because the delegate is an Action. The two Type entries and
                // typeof(void) must describe the real method exactly, or the runtime cannot find
                // it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SelectManyExpressionNode, QueryModel, ClauseGenerationContext>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.QueryModel),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Assigns the current-proxy behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy is stored through the static Behavior setter, so it applies to the
            // SelectManyExpressionNode type rather than to this one shim.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // After this, a call to a member with no delegate assigned throws, so a test finds out
            // when the code under test reaches an unexpected member.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for all methods of the shimmed type.</summary>
        public static IShimBehavior Behavior {
            // Write-only. The behavior is keyed on typeof(SelectManyExpressionNode), so it is
            // separate from the behaviors set through the other shim classes in this namespace.
            set {
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), value);
            }
        }
        
        /// <summary>
        /// Binds the shim to the instance to be called on by instance methods.
        /// </summary>
        /// <param name="target">The instance to be called on.</param>
        /// <returns>Itself with target binding.</returns>
        public ShimSelectManyExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // The argument is checked before any runtime call, so a null target leaves the shim
            // unchanged and surfaces as an ArgumentNullException for target.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // This overload binds through IExpressionNode. It is picked when the argument's static
            // type converts to IExpressionNode only.
            ShimRuntime.Bind<SelectManyExpressionNode, ShimSelectManyExpressionNode, IExpressionNode>(this, target);
            // Returns the same shim so calls can be chained.
            return this;
        }
        
        /// <summary>
        /// Binds the shim to the instance to be called on by instance methods.
        /// </summary>
        /// <param name="target">The instance to be called on.</param>
        /// <returns>Itself with target binding.</returns>
        public ShimSelectManyExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode target) {
            // This overload applies the same null check as the IExpressionNode overload. Under C#
            // overload resolution, an argument whose static type implements both interfaces makes
            // the call ambiguous, and it must be cast to choose one.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // The third generic argument, IQuerySourceExpressionNode, is the only difference from
            // the other overload. It selects which interface the target is bound through.
            ShimRuntime.Bind<SelectManyExpressionNode, ShimSelectManyExpressionNode, IQuerySourceExpressionNode>(this, target);
            // Returns this, as the other overload does, so either Bind can be chained.
            return this;
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.get_CollectionSelector()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> CollectionSelectorGet {
            // Detours the get_CollectionSelector accessor on the bound instance. The delegate
            // takes no input and returns the LambdaExpression the property should report.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CollectionSelector", 20)]
            set {
                // The empty Type array matches a getter with no parameters.
                // Uncurrify<SelectManyExpressionNode, LambdaExpression> adds the node as the
                // delegate's only input.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectManyExpressionNode, LambdaExpression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "get_CollectionSelector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.SelectManyExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression collectionSelector, LambdaExpression resultSelector)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpressionLambdaExpression {
            // Static because constructor detours cannot target one existing object. It covers
            // every SelectManyExpressionNode built with the (MethodCallExpressionParseInfo,
            // LambdaExpression, LambdaExpression) overload, and the delegate's first argument is
            // the object being constructed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The Type array has three entries, and the two LambdaExpression entries appear in
                // the same order as the delegate's last two inputs. Registering with a null
                // instance makes this global for the type.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.GetResolvedCollectionSelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedCollectionSelectorClauseGenerationContext {
            // Replaces GetResolvedCollectionSelector on the bound node. The delegate maps the
            // ClauseGenerationContext to the Expression returned to the caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedCollectionSelector", 20)]
            set {
                // Uncurrify moves the node into first position, giving a (node, context) to
                // Expression delegate. The single Type entry matches the method's only parameter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectManyExpressionNode, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "GetResolvedCollectionSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.GetResolvedResultSelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedResultSelectorClauseGenerationContext {
            // This has the same shape as the collection-selector shim, but it targets
            // GetResolvedResultSelector. Assigning one of them does not affect the other.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedResultSelector", 20)]
            set {
                // The registration differs from the GetResolvedCollectionSelector one only by the
                // method name string. A mistyped name would leave the real method in place.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectManyExpressionNode, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "GetResolvedResultSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods {
            // Static because GetSupportedMethods is a static member. No instance binding or
            // Uncurrify step is involved.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set {
                // An empty Type array matches the parameterless method, and the result type
                // IEnumerable<MethodInfo> must match the delegate's Func result.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // Per-instance Resolve detour. The delegate's inputs are the input
            // ParameterExpression, the expression to be resolved and the context, in that order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set {
                // Five Uncurrify type arguments turn the three-input Func into a four-input one,
                // with the node first and Expression last. The three Type entries follow the same
                // parameter order.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectManyExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(System.Linq.Expressions.ParameterExpression),
                        typeof(System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SelectManyExpressionNode.get_ResultSelector()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression> ResultSelectorGet {
            // Detours get_ResultSelector on the bound node only. It is independent of the
            // CollectionSelectorGet shim.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultSelector", 20)]
            set {
                // The empty Type array marks a getter with no parameters, and the delegate returns
                // the LambdaExpression reported as ResultSelector.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SelectManyExpressionNode, LambdaExpression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), this.Instance, "get_ResultSelector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
            }
        }
        
        /// <summary>Provides access to static and all-instance methods of SelectManyExpressionNode</summary>
        public static class AllInstances {
            
            /// <summary>Sets the stub of SelectManyExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext {
                // The delegate here already takes the node as its first argument, followed by
                // QueryModel and ClauseGenerationContext, so it can act differently per instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
                set {
                    // A null instance makes the detour apply to every node, and no Uncurrify is
                    // needed because the delegate is already node-first.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "ApplyNodeSpecificSemantics", typeof(void), new System.Type[] {
                            typeof(global::Remotion.Linq.QueryModel),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectManyExpressionNode.get_CollectionSelector()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, System.Linq.Expressions.LambdaExpression> CollectionSelectorGet {
                // The get_CollectionSelector detour for all nodes; each call passes the receiving
                // node so the delegate can choose what to return.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CollectionSelector", 20)]
                set {
                    // The registration matches the instance version except for the null instance
                    // and the unchanged delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "get_CollectionSelector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
                }
            }
            
            /// <summary>Sets the stub of SelectManyExpressionNode.GetResolvedCollectionSelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedCollectionSelectorClauseGenerationContext {
                // Applies to every node's GetResolvedCollectionSelector; the inputs are the node
                // and the ClauseGenerationContext.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedCollectionSelector", 20)]
                set {
                    // The single Type entry lists only the real parameter. The node is the
                    // receiver, not a parameter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "GetResolvedCollectionSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectManyExpressionNode.GetResolvedResultSelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> GetResolvedResultSelectorClauseGenerationContext {
                // The all-instance counterpart for GetResolvedResultSelector, with the same (node,
                // context) to Expression shape.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedResultSelector", 20)]
                set {
                    // The method name string is the only thing that separates this from the
                    // collection-selector registration above.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "GetResolvedResultSelector", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectManyExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Resolve for all nodes: the delegate takes the node and the three original
                // arguments and returns the resolved Expression.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set {
                    // The three Type entries must line up with the delegate's last three inputs,
                    // or the runtime finds no matching overload.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SelectManyExpressionNode.get_ResultSelector()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode, System.Linq.Expressions.LambdaExpression> ResultSelectorGet {
                // Detours get_ResultSelector for every node; the delegate receives the node and
                // returns its LambdaExpression.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ResultSelector", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SelectManyExpressionNode), null, "get_ResultSelector", typeof(System.Linq.Expressions.LambdaExpression), new System.Type[0]);
                }
            }
        }
    }
}
