/*
 * Redirects calls to members of GroupByWithResultSelectorExpressionNode to delegates supplied by a
 * test, through the Microsoft Fakes shim runtime. Each write-only property passes its delegate to
 * ShimRuntime along with the target type, the member name, the return type and the exact parameter
 * types, and together these select the one member to detour. Instance properties pass
 * this.Instance, so the detour covers only the wrapped node. Static properties and the nested
 * AllInstances class pass null and affect every node. The Behavior setters decide what members
 * without a delegate do, and the Bind overloads send one interface of the wrapped node to another
 * object.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Remotion.Linq;
    using Remotion.Linq.Parsing.Structure.IntermediateModel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Reflection;
    
    
    /// <summary>Shim类型 <see cref="Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode" /> 的填充码</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("GroupByWithResultSelectorExpressionNode 的填充码")]
    [ShimClass(typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode))]
    public class ShimGroupByWithResultSelectorExpressionNode : ShimBase<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode> {

        /// <summary>Initializes a new instance of the <see cref="ShimGroupByWithResultSelectorExpressionNode" /> class.</summary>
        public ShimGroupByWithResultSelectorExpressionNode() {
        }

        /// <summary>Initializes a new instance of the <see cref="ShimGroupByWithResultSelectorExpressionNode" /> class.</summary>
        /// <param name="instance">The instance.</param>
        public ShimGroupByWithResultSelectorExpressionNode(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode instance)
                : base(instance) {
        }

        /// <summary>Sets the behavior.</summary>
        public static IShimBehavior Behavior {
            set {
                // AttachToType registers the behavior for the whole type, so it applies to every
                // member of every instance that has no delegate assigned, not only the members
                // listed in this class. The property has only a setter, so the attached behavior
                // cannot be read back through it.
                ShimBehaviors.AttachToType(typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), value);
            }
        }

        /// <summary>Sets the current behavior.</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy defers to whatever ShimBehaviors.Current is at the moment an unshimmed
            // member is called. Later changes to the current behavior therefore also apply to this
            // type.
            ShimGroupByWithResultSelectorExpressionNode.Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the not implemented behavior.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, a member that has no delegate throws instead of
            // running its real code. A test then fails at once on any call it did not set up.
            ShimGroupByWithResultSelectorExpressionNode.Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the ApplyQueryModelClauseGenerationContext delegate.</summary>
        public FakesDelegates.Func<Remotion.Linq.QueryModel, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, Remotion.Linq.QueryModel> ApplyQueryModelClauseGenerationContext {
            // The ShimMethod attribute names the real member and its binding flags. It describes
            // the same target that the runtime call below selects by name and signature.
            [ShimMethod("Apply", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify turns the delegate, which has no node parameter, into one that takes
                // the node as its first argument, the shape the runtime expects; the test's
                // delegate never sees that node. Passing this.Instance limits the detour to the
                // node wrapped by this shim. The Type array of QueryModel and
                // ClauseGenerationContext selects which Apply overload is replaced.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, Remotion.Linq.QueryModel, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, Remotion.Linq.QueryModel>(value), typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), this.Instance, "Apply", typeof(Remotion.Linq.QueryModel), new Type[] {
                            typeof(Remotion.Linq.QueryModel),
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Sets the get_AssociatedIdentifier delegate.</summary>
        public FakesDelegates.Func<string> AssociatedIdentifierGet {
            [ShimMethod("get_AssociatedIdentifier", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The empty Type array selects the parameterless getter, and the string return
                // type is part of the signature being matched.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, string>(value), typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), this.Instance, "get_AssociatedIdentifier", typeof(string), new Type[0]);
            }
        }

        /// <summary>Sets the .ctor delegate.</summary>
        public static FakesDelegates.Action<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, System.Linq.Expressions.LambdaExpression, System.Linq.Expressions.LambdaExpression, System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpressionLambdaExpressionLambdaExpression {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // A constructor has no existing instance to scope to, so null is passed and every
                // construction with this four-argument signature runs the delegate instead of the
                // real constructor body. The delegate receives the object being built first, then
                // the parse info and the three lambdas. It returns nothing, matching typeof(void).
                ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, ".ctor", typeof(void), new Type[] {
                        typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the CreateParseInfoWithGroupNode delegate.</summary>
        public static FakesDelegates.Func<MethodCallExpressionParseInfo, LambdaExpression, LambdaExpression, LambdaExpression, MethodCallExpressionParseInfo> CreateParseInfoWithGroupNodeMethodCallExpressionParseInfoLambdaExpressionLambdaExpressionLambdaExpression {
            // The flags here are Static and NonPublic, which agree with the SetShimNonPublicStatic
            // call that follows; instance setters above use Instance and Public instead.
            [ShimMethod("CreateParseInfoWithGroupNode", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // No instance is involved, so the delegate's four parameters map one-to-one onto
                // the helper's parameters. Its return value replaces the helper's result for all
                // callers.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), "CreateParseInfoWithGroupNode", typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo), new Type[] {
                        typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the CreateSelectorForSelectNode delegate.</summary>
        public static FakesDelegates.Func<LambdaExpression, LambdaExpression, LambdaExpression, LambdaExpression> CreateSelectorForSelectNodeLambdaExpressionLambdaExpressionLambdaExpression {
            [ShimMethod("CreateSelectorForSelectNode", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // This helper is matched by three LambdaExpression parameters, and the
                // LambdaExpression the delegate returns is used in place of the real result.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), "CreateSelectorForSelectNode", typeof(System.Linq.Expressions.LambdaExpression), new Type[] {
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the GetOptionalElementSelector delegate.</summary>
        public static FakesDelegates.Func<LambdaExpression, LambdaExpression, LambdaExpression> GetOptionalElementSelectorLambdaExpressionLambdaExpression {
            [ShimMethod("GetOptionalElementSelector", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The two-element Type array must list the parameter types in the helper's own
                // order for the signature to match.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), "GetOptionalElementSelector", typeof(System.Linq.Expressions.LambdaExpression), new Type[] {
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the GetResultSelector delegate.</summary>
        public static FakesDelegates.Func<LambdaExpression, LambdaExpression, LambdaExpression> GetResultSelectorLambdaExpressionLambdaExpression {
            [ShimMethod("GetResultSelector", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // This signature is identical to GetOptionalElementSelector's, so only the member
                // name string decides which helper is replaced.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), "GetResultSelector", typeof(System.Linq.Expressions.LambdaExpression), new Type[] {
                        typeof(System.Linq.Expressions.LambdaExpression),
                        typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the GetSupportedMethods delegate.</summary>
        public static FakesDelegates.Func<IEnumerable<MethodInfo>> GetSupportedMethods {
            [ShimMethod("GetSupportedMethods", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The method is public and static, so SetShimPublicStatic is used. Replacing it
                // changes the MethodInfo sequence that every caller sees for this node type, not
                // just one instance.
                ShimRuntime.SetShimPublicStatic(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), "GetSupportedMethods", typeof(System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>), new Type[0]);
            }
        }

        /// <summary>Sets the ResolveParameterExpressionExpressionClauseGenerationContext delegate.</summary>
        public FakesDelegates.Func<ParameterExpression, Expression, ClauseGenerationContext, Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
            [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify again adds the node as the first parameter. The three Type entries
                // (ParameterExpression, Expression, ClauseGenerationContext) select the Resolve
                // overload, and only the wrapped instance is affected.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression>(value), typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), this.Instance, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Sets the get_Selector delegate.</summary>
        public FakesDelegates.Func<Expression> SelectorGet {
            [ShimMethod("get_Selector", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Only the wrapped instance's Selector getter is detoured; other nodes keep their
                // real Selector.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, System.Linq.Expressions.Expression>(value), typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), this.Instance, "get_Selector", typeof(System.Linq.Expressions.Expression), new Type[0]);
            }
        }

        /// <summary>Sets the get_Source delegate.</summary>
        public FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode> SourceGet {
            [ShimMethod("get_Source", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The same per-instance detour applies to the Source getter, whose return type is
                // IExpressionNode.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(value), typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), this.Instance, "get_Source", typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode), new Type[0]);
            }
        }

        /// <summary>Binds the current instance.</summary>
        public ShimGroupByWithResultSelectorExpressionNode Bind(Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // The null check runs before ShimRuntime.Bind, so a null target throws without
            // touching the shim's bindings.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // The generic arguments name the shimmed type, this shim type and the interface. Calls
            // made through IExpressionNode on the wrapped instance are sent to target.
            ShimRuntime.Bind <Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, ShimGroupByWithResultSelectorExpressionNode, Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets Bind calls and property assignments be chained on the same shim.
            return this;
        }

        /// <summary>Binds the current instance.</summary>
        public ShimGroupByWithResultSelectorExpressionNode Bind(Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // This overload names IQuerySourceExpressionNode in its generic arguments, so it binds
            // that interface. A test that needs both interfaces redirected calls Bind once for
            // each.
            ShimRuntime.Bind <Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, ShimGroupByWithResultSelectorExpressionNode, Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode>(this, target);
            // Returns the same shim for chaining, as the other overload does.
            return this;
        }

        /// <summary>Defines shims for the instance members of all instances of the underlying type.</summary>
        public static class AllInstances {

            /// <summary>Sets the ApplyQueryModelClauseGenerationContext delegate.</summary>
            public static FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, Remotion.Linq.QueryModel, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, Remotion.Linq.QueryModel> ApplyQueryModelClauseGenerationContext {
                [ShimMethod("Apply", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Unlike the instance property of the same name, this delegate already takes
                    // the node as its first argument, so no Uncurrify is needed. Passing null as
                    // the instance makes the detour apply to every
                    // GroupByWithResultSelectorExpressionNode.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, "Apply", typeof(Remotion.Linq.QueryModel), new Type[] {
                            typeof(Remotion.Linq.QueryModel),
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the get_AssociatedIdentifier delegate.</summary>
            public static FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, string> AssociatedIdentifierGet {
                [ShimMethod("get_AssociatedIdentifier", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Every node's AssociatedIdentifier getter runs this delegate. Because the
                    // node is passed in, one delegate can return a different string for each node.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, "get_AssociatedIdentifier", typeof(string), new Type[0]);
                }
            }

            /// <summary>Sets the ResolveParameterExpressionExpressionClauseGenerationContext delegate.</summary>
            public static FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, System.Linq.Expressions.ParameterExpression, System.Linq.Expressions.Expression, Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext {
                [ShimMethod("Resolve", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Resolve is detoured for all nodes. The first delegate argument tells the
                    // delegate which node Resolve was called on, followed by the three real
                    // arguments.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, "Resolve", typeof(System.Linq.Expressions.Expression), new Type[] {
                            typeof(System.Linq.Expressions.ParameterExpression),
                            typeof(System.Linq.Expressions.Expression),
                            typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the get_Selector delegate.</summary>
            public static FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, System.Linq.Expressions.Expression> SelectorGet {
                [ShimMethod("get_Selector", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The Selector getter of every instance runs this delegate, with the node it
                    // was read from as the argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, "get_Selector", typeof(System.Linq.Expressions.Expression), new Type[0]);
                }
            }

            /// <summary>Sets the get_Source delegate.</summary>
            public static FakesDelegates.Func<Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode, Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode> SourceGet {
                [ShimMethod("get_Source", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The Source getter of every instance returns whatever this delegate produces,
                    // so code that follows Source from any such node sees the delegate's result.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.GroupByWithResultSelectorExpressionNode), null, "get_Source", typeof(Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode), new Type[0]);
                }
            }
        }
    }
}
