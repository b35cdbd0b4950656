/*
 * Lets tests override SingleExpressionNode's constructor, its non-public CreateResultOperator,
 * Resolve and the static GetSupportedMethods through ShimRuntime. Each write-only property
 * registers its delegate by member name, return type and parameter types. The outer class's
 * non-static properties bind to this.Instance after Uncurrify puts the node first. The
 * AllInstances properties pass null and already take the node, so they cover every instance.
 * Behavior sets a fallback for members of the type with no delegate, and Bind attaches an
 * IExpressionNode target.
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
    
    
    /// <summary>SingleExpressionNode 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("SingleExpressionNode 的填充码")]
    public class ShimSingleExpressionNode : ShimBase<SingleExpressionNode> {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSingleExpressionNode"/> class.
        /// </summary>
        public ShimSingleExpressionNode() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSingleExpressionNode"/> class for the specified instance.
        /// </summary>
        /// <param name="instance">Instance of <see cref="SingleExpressionNode"/> to shim.</param>
        public ShimSingleExpressionNode(SingleExpressionNode instance) : 
                base(instance) {
        }
        
        /// <summary>Assigns the current-proxy behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // Routes through the static Behavior setter, so the CurrentProxy behavior is attached
            // to the SingleExpressionNode type, not to this shim object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // Once this is set, calling a member of the type with no delegate assigned throws
            // rather than running.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior for all methods of the shimmed type.</summary>
        public static IShimBehavior Behavior {
            // Write-only and static; the behavior covers every SingleExpressionNode instance.
            set {
                ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), value);
            }
        }
        
        /// <summary>
        /// Binds the shim to the instance to be called on by instance methods.
        /// </summary>
        /// <param name="target">The instance to be called on.</param>
        /// <returns>Itself with target binding.</returns>
        public ShimSingleExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // The target is checked before ShimRuntime.Bind runs, so a null target throws an
            // ArgumentNullException without reaching the runtime.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Binds target through IExpressionNode, the one interface this shim class offers a
            // Bind overload for.
            ShimRuntime.Bind<SingleExpressionNode, ShimSingleExpressionNode, IExpressionNode>(this, target);
            // Returns the shim so property assignments can follow in the same expression.
            return this;
        }
        
        /// <summary>Sets the stub of SingleExpressionNode.SingleExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression optionalPredicate)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression {
            // Static and registered with a null instance, so it covers every SingleExpressionNode
            // built with the (MethodCallExpressionParseInfo, LambdaExpression) overload. The
            // delegate's first input is the object being constructed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The .ctor name, void return and the two-entry Type array select this one
                // constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        /// <summary>Sets the stub of SingleExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
            // Replaces the non-public CreateResultOperator on the bound node. The delegate maps
            // the ClauseGenerationContext to the ResultOperatorBase the node would otherwise
            // create.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
            set {
                // Non-public registration with this.Instance. Uncurrify<SingleExpressionNode,
                // ClauseGenerationContext, ResultOperatorBase> yields a (node, context) to
                // ResultOperatorBase delegate, and the return type passed must match
                // ResultOperatorBase.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<SingleExpressionNode, ClauseGenerationContext, ResultOperatorBase>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), this.Instance, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Sets the stub of SingleExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>> GetSupportedMethods {
            // Static member, so no instance or Uncurrify step is involved.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set {
                // The empty Type array matches the parameterless method, and the delegate must
                // return IEnumerable<MethodInfo>.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the stub of SingleExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            // Per-instance Resolve detour, taking the ParameterExpression, the expression to
            // resolve and the context, and returning the substitute Expression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set {
                // Uncurrify's five type arguments put the node first and Expression last. The
                // three Type entries must follow the same parameter order.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<SingleExpressionNode, ParameterExpression, Expression, ClauseGenerationContext, Expression>(), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                        typeof(System.Linq.Expressions.ParameterExpression),
                        typeof(System.Linq.Expressions.Expression),
                        typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }
        
        /// <summary>Provides access to static and all-instance methods of SingleExpressionNode</summary>
        public static class AllInstances {
            
            /// <summary>Sets the stub of SingleExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext {
                // Covers CreateResultOperator on every node. The delegate receives the node and
                // its context and returns the ResultOperatorBase to use.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
                set {
                    // The null instance makes the detour type-wide. The non-public call must match
                    // the per-instance registration's name, return type and single Type entry.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), null, "CreateResultOperator", typeof(Remotion.Linq.Clauses.ResultOperatorBase), new System.Type[] {
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
            
            /// <summary>Sets the stub of SingleExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                // Resolve for all nodes: the delegate takes the node followed by the three
                // original arguments.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set {
                    // Only the three real parameters appear in the Type array; the node is passed
                    // as the receiver, not as a parameter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.SingleExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new System.Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }
}
