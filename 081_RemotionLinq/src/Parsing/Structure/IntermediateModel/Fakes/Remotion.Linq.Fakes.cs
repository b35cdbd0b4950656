/*
 * Lets tests replace members of three query-parsing node types (ThenByDescendingExpressionNode,
 * ThenByExpressionNode and UnionExpressionNode) with delegates through Microsoft Fakes shims,
 * which take effect inside a ShimsContext. Each shim class offers two routes: instance-level
 * setters register a delegate only for the object given to the constructor or to Bind, and the
 * nested AllInstances setters register a delegate for every object of the type, with the object
 * passed as its first argument. Static setters cover constructors and GetSupportedMethods, and the
 * type-wide Behavior setter decides what members without a delegate do. Every setter passes
 * ShimRuntime the target type, member name, return type and parameter types, so the detour is
 * matched by exact signature.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;


namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes {
    
    
    /// <summary>Shim type of Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(ThenByDescendingExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ThenByDescendingExpressionNode 的填充码")]
    public class ShimThenByDescendingExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ThenByDescendingExpressionNode> {
        
        /// <summary>Initializes a new shim not bound to an instance.</summary>
        public ShimThenByDescendingExpressionNode() {
        }
        
        /// <summary>Initializes a new shim for the given instance.</summary>
        public ShimThenByDescendingExpressionNode(ThenByDescendingExpressionNode instance) : base(instance) {
        }
        
        /// <summary>Sets the stub of ThenByDescendingExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
        {
            // The second attribute argument always pairs with the SetShim call below it in these
            // classes. It is 36 with SetShimNonPublicInstance, 20 with SetShimPublicInstance and
            // 24 with SetShimPublicStatic, so change both together if a member's visibility or
            // static-ness changes.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
            set
            {
                // Uncurrify widens the test's Action<QueryModel, ClauseGenerationContext> into an
                // Action that also takes the ThenByDescendingExpressionNode first, which is the
                // shape ShimRuntime calls. this.Instance limits the detour to the bound object,
                // and the void return plus the two-entry type array identify which method is
                // detoured.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                     value.Uncurrify<ThenByDescendingExpressionNode, global::Remotion.Linq.QueryModel, ClauseGenerationContext>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     this.Instance,
                     "ApplyNodeSpecificSemantics",
                     typeof(void),
                     new Type[] {
                         typeof(global::Remotion.Linq.QueryModel),
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Assigns the current behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy is applied through the Behavior setter, so it is attached to the whole
            // ThenByDescendingExpressionNode type. It then governs members with no registered
            // delegate on every instance, not just a bound one.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }


        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // Attached type-wide in the same way. Under NotImplemented, members that have no
            // delegate are made to fail rather than run, so a test notices any member it forgot to
            // shim.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        /// <summary>Sets the instance behavior that defines the behavior of the shims for the existing instances of the ThenByDescendingExpressionNode type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: with no getter, a test cannot read back which behavior is attached.
            // BehaveAsCurrent and BehaveAsNotImplemented are shortcuts that assign it.
            set
            {
                // AttachToType keys the behavior on the ThenByDescendingExpressionNode type, so it
                // is shared by all of its instances and by every shim object of this class.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     value);
            }
        }


        /// <summary>Binds the shim to the specified instance.</summary>
        /// <param name="target">The instance to bind to.</param>
        public ShimThenByDescendingExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // Null is rejected before ShimRuntime is reached, so a missing target surfaces as an
            // ArgumentNullException naming the parameter, and nothing gets bound.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments tell ShimRuntime the shimmed class, this shim class and the
            // interface through which the target is bound. Only IExpressionNode is offered here,
            // while the UnionExpressionNode shim further down also offers
            // IQuerySourceExpressionNode.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ThenByDescendingExpressionNode, ShimThenByDescendingExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning the same shim lets a test chain Bind with further setters in one
            // expression.
            return this;
        }
        
    
        /// <summary>Sets the stub of ThenByDescendingExpressionNode.ThenByDescendingExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression keySelector)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // The constructor is registered under ".ctor" with the public-instance pairing,
            // treated as an instance method that returns void.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A constructor detour is static and passes null as the instance, so it applies to
                // every ThenByDescendingExpressionNode created while it is registered. The
                // delegate already receives the new object first, then the
                // MethodCallExpressionParseInfo and the LambdaExpression, so no Uncurrify is
                // needed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     null,
                     ".ctor",
                     typeof(void),
                     new Type[] {
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                         typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the stub of ThenByDescendingExpressionNode.GetOrderByClause(QueryModel queryModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause> GetOrderByClauseQueryModel
        {
            // GetOrderByClause is registered through the non-public path, like
            // ApplyNodeSpecificSemantics, hence 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOrderByClause", 36)]
            set
            {
                // Uncurrify widens Func<QueryModel, OrderByClause> to
                // Func<ThenByDescendingExpressionNode, QueryModel, OrderByClause>. The
                // OrderByClause return type and the single QueryModel parameter select the method,
                // and this.Instance confines the detour to the bound node.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                     value.Uncurrify<ThenByDescendingExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     this.Instance,
                     "GetOrderByClause",
                     typeof(global::Remotion.Linq.Clauses.OrderByClause),
                     new Type[] {
                         typeof(global::Remotion.Linq.QueryModel)});
            }
        }

        /// <summary>Sets the stub of ThenByDescendingExpressionNode.GetResolvedKeySelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext
        {
            // GetResolvedKeySelector is public, hence 20 and SetShimPublicInstance rather than the
            // non-public pair.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", 20)]
            set
            {
                // From the test's side the delegate takes only the ClauseGenerationContext; after
                // Uncurrify the runtime also passes the node. The Expression the delegate returns
                // stands in for the bound object's resolved key selector.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByDescendingExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     this.Instance,
                     "GetResolvedKeySelector",
                     typeof(global::System.Linq.Expressions.Expression),
                     new Type[] {
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Sets the stub of ThenByDescendingExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // 24 pairs with SetShimPublicStatic; GetSupportedMethods is the only static method
            // detoured on this class.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // Static detours take no instance, so the Func is passed as-is without Uncurrify,
                // and the empty type array matches the parameterless method. The
                // IEnumerable<MethodInfo> it returns replaces the real result for every caller
                // while registered.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     "GetSupportedMethods",
                     typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>),
                     new Type[] {
                     });
            }
        }

        /// <summary>Sets the stub of ThenByDescendingExpressionNode.get_KeySelector()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> KeySelectorGet
        {
            // A property getter is shimmed under its accessor name get_KeySelector, as a public
            // instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", 20)]
            set
            {
                // Uncurrify turns the parameterless Func<LambdaExpression> into one taking the
                // node. The empty type array and the LambdaExpression return identify the getter,
                // so reading KeySelector on the bound object yields the delegate's lambda instead
                // of the real getter's result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByDescendingExpressionNode, global::System.Linq.Expressions.LambdaExpression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     this.Instance,
                     "get_KeySelector",
                     typeof(global::System.Linq.Expressions.LambdaExpression),
                     new Type[] {
                     });
            }
        }

        /// <summary>Sets the stub of ThenByDescendingExpressionNode.Resolve(ParameterExpression oldParameter, Expression newExpression, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // Resolve is public, so it uses 20 together with SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set
            {
                // This is the widest Uncurrify in the class. Func<ParameterExpression, Expression,
                // ClauseGenerationContext, Expression> becomes
                // Func<ThenByDescendingExpressionNode, ParameterExpression, Expression,
                // ClauseGenerationContext, Expression>, and the type array must list the three
                // parameters in the real method's order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByDescendingExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                     this.Instance,
                     "Resolve",
                     typeof(global::System.Linq.Expressions.Expression),
                     new Type[] {
                         typeof(global::System.Linq.Expressions.ParameterExpression),
                         typeof(global::System.Linq.Expressions.Expression),
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Provides access to stubs for all instances created the test.</summary>
        public static class AllInstances {

            /// <summary>Sets the stub of ThenByDescendingExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, global::Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
            {
                // AllInstances setters use the same attribute numbers as their per-instance
                // counterparts; only the instance argument and the delegate shape differ.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
                set
                {
                    // Passing null instead of this.Instance registers the detour for every
                    // ThenByDescendingExpressionNode. Because this Action already takes the node
                    // as its first argument, value goes to ShimRuntime without Uncurrify, and the
                    // delegate can tell objects apart by that argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                         null,
                         "ApplyNodeSpecificSemantics",
                         typeof(void),
                         new Type[] {
                             typeof(global::Remotion.Linq.QueryModel),
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the stub of ThenByDescendingExpressionNode.GetOrderByClause(QueryModel queryModel)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause> GetOrderByClauseQueryModel
            {
                // Non-public member, so the 36 pairing is kept here as well.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOrderByClause", 36)]
                set
                {
                    // Type-wide counterpart of the instance GetOrderByClauseQueryModel setter,
                    // with the same name, return type and parameter list. It differs only in the
                    // null instance and in a delegate that receives the node explicitly.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                         null,
                         "GetOrderByClause",
                         typeof(global::Remotion.Linq.Clauses.OrderByClause),
                         new Type[] {
                             typeof(global::Remotion.Linq.QueryModel)});
                }
            }

            /// <summary>Sets the stub of ThenByDescendingExpressionNode.GetResolvedKeySelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", 20)]
                set
                {
                    // Applies to every node's GetResolvedKeySelector. If the instance-level setter
                    // is also used on a bound object, both registrations target the same
                    // signature, and which one is used for that object is decided by ShimRuntime,
                    // not here.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                         null,
                         "GetResolvedKeySelector",
                         typeof(global::System.Linq.Expressions.Expression),
                         new Type[] {
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the stub of ThenByDescendingExpressionNode.get_KeySelector()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, global::System.Linq.Expressions.LambdaExpression> KeySelectorGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", 20)]
                set
                {
                    // Every ThenByDescendingExpressionNode's KeySelector getter then returns what
                    // the delegate produces from the node passed in. The empty type array selects
                    // the parameterless accessor.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                         null,
                         "get_KeySelector",
                         typeof(global::System.Linq.Expressions.LambdaExpression),
                         new Type[] {
                         });
                }
            }

            /// <summary>Sets the stub of ThenByDescendingExpressionNode.Resolve(ParameterExpression oldParameter, Expression newExpression, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set
                {
                    // Type-wide Resolve detour. The delegate's first argument is the node,
                    // followed by the parameter, the new expression and the context, in the order
                    // listed in the type array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByDescendingExpressionNode),
                         null,
                         "Resolve",
                         typeof(global::System.Linq.Expressions.Expression),
                         new Type[] {
                             typeof(global::System.Linq.Expressions.ParameterExpression),
                             typeof(global::System.Linq.Expressions.Expression),
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }

    /// <summary>Shim type of Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(ThenByExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ThenByExpressionNode 的填充码")]
    public class ShimThenByExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ThenByExpressionNode> {
        
        /// <summary>Initializes a new shim not bound to an instance.</summary>
        public ShimThenByExpressionNode() {
        }
        
        /// <summary>Initializes a new shim for the given instance.</summary>
        public ShimThenByExpressionNode(ThenByExpressionNode instance) : base(instance) {
        }
        
        /// <summary>Sets the stub of ThenByExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
        {
            // Non-public method, so 36 with the non-public registration below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
            set
            {
                // This mirrors the descending shim's ApplyNodeSpecificSemantics setter, but both
                // the Uncurrify type argument and the typeof target name ThenByExpressionNode.
                // Copying either across from the descending class would register the detour
                // against the wrong type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                     value.Uncurrify<ThenByExpressionNode, global::Remotion.Linq.QueryModel, ClauseGenerationContext>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     this.Instance,
                     "ApplyNodeSpecificSemantics",
                     typeof(void),
                     new Type[] {
                         typeof(global::Remotion.Linq.QueryModel),
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Assigns the current behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to ThenByExpressionNode only; the descending node type keeps
            // whatever behavior its own shim class set.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }


        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented here affects only ThenByExpressionNode's members without delegates,
            // independent of the other two shim classes.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        /// <summary>Sets the instance behavior that defines the behavior of the shims for the existing instances of the ThenByExpressionNode type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only, like the other Behavior setters; assigning it is the only way the two
            // Behave methods act.
            set
            {
                // The behavior is keyed on the ThenByExpressionNode type, so it reaches every
                // instance of it, bound or not.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     value);
            }
        }


        /// <summary>Binds the shim to the specified instance.</summary>
        /// <param name="target">The instance to bind to.</param>
        public ShimThenByExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // Same null guard as the other Bind methods: the exception names target and no binding
            // is registered.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds through IExpressionNode, the only interface this shim offers, then returns the
            // shim for chaining.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ThenByExpressionNode, ShimThenByExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            return this;
        }
        
    
        /// <summary>Sets the stub of ThenByExpressionNode.ThenByExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression keySelector)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // Constructor detour for ThenByExpressionNode, with the same public-instance pairing
            // as the descending node.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Static and instance-free, so every ThenByExpressionNode built while this is set
                // runs the delegate instead of the constructor. The delegate gets the new object
                // plus its MethodCallExpressionParseInfo and LambdaExpression arguments.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     null,
                     ".ctor",
                     typeof(void),
                     new Type[] {
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                         typeof(global::System.Linq.Expressions.LambdaExpression)});
            }
        }

        /// <summary>Sets the stub of ThenByExpressionNode.GetOrderByClause(QueryModel queryModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause> GetOrderByClauseQueryModel
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOrderByClause", 36)]
            set
            {
                // Non-public GetOrderByClause of ThenByExpressionNode. The test's Func<QueryModel,
                // OrderByClause> is widened to take the node first and applies only to
                // this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                     value.Uncurrify<ThenByExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     this.Instance,
                     "GetOrderByClause",
                     typeof(global::Remotion.Linq.Clauses.OrderByClause),
                     new Type[] {
                         typeof(global::Remotion.Linq.QueryModel)});
            }
        }

        /// <summary>Sets the stub of ThenByExpressionNode.GetResolvedKeySelector(ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", 20)]
            set
            {
                // Detours the bound node's GetResolvedKeySelector; the returned Expression
                // replaces the real result for that object alone.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     this.Instance,
                     "GetResolvedKeySelector",
                     typeof(global::System.Linq.Expressions.Expression),
                     new Type[] {
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Sets the stub of ThenByExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // ThenByExpressionNode has its own static GetSupportedMethods detour, separate
                // from the descending node's, so setting one leaves the other's list untouched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     "GetSupportedMethods",
                     typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>),
                     new Type[] {
                     });
            }
        }

        /// <summary>Sets the stub of ThenByExpressionNode.get_KeySelector()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.LambdaExpression> KeySelectorGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", 20)]
            set
            {
                // get_KeySelector for the bound ThenByExpressionNode, matched by an empty
                // parameter list and a LambdaExpression result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByExpressionNode, global::System.Linq.Expressions.LambdaExpression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     this.Instance,
                     "get_KeySelector",
                     typeof(global::System.Linq.Expressions.LambdaExpression),
                     new Type[] {
                     });
            }
        }

        /// <summary>Sets the stub of ThenByExpressionNode.Resolve(ParameterExpression oldParameter, Expression newExpression, ClauseGenerationContext clauseGenerationContext)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set
            {
                // Resolve detour for the bound object. The type array order (ParameterExpression,
                // Expression, ClauseGenerationContext) must match the delegate's argument order
                // after the node that Uncurrify adds.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value.Uncurrify<ThenByExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                     this.Instance,
                     "Resolve",
                     typeof(global::System.Linq.Expressions.Expression),
                     new Type[] {
                         typeof(global::System.Linq.Expressions.ParameterExpression),
                         typeof(global::System.Linq.Expressions.Expression),
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
            }
        }

        /// <summary>Provides access to stubs for all instances created the test.</summary>
        public static class AllInstances {

            /// <summary>Sets the stub of ThenByExpressionNode.ApplyNodeSpecificSemantics(QueryModel queryModel, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, global::Remotion.Linq.QueryModel, ClauseGenerationContext> ApplyNodeSpecificSemanticsQueryModelClauseGenerationContext
            {
                // Same 36 pairing as the instance-level ApplyNodeSpecificSemantics setter of this
                // class.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ApplyNodeSpecificSemantics", 36)]
                set
                {
                    // A null instance makes this apply to every ThenByExpressionNode. The Action
                    // is passed unchanged because it already receives the node.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                         null,
                         "ApplyNodeSpecificSemantics",
                         typeof(void),
                         new Type[] {
                             typeof(global::Remotion.Linq.QueryModel),
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the stub of ThenByExpressionNode.GetOrderByClause(QueryModel queryModel)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, global::Remotion.Linq.QueryModel, global::Remotion.Linq.Clauses.OrderByClause> GetOrderByClauseQueryModel
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetOrderByClause", 36)]
                set
                {
                    // Type-wide GetOrderByClause detour, still registered through the non-public
                    // path because that is how the method is matched.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                         null,
                         "GetOrderByClause",
                         typeof(global::Remotion.Linq.Clauses.OrderByClause),
                         new Type[] {
                             typeof(global::Remotion.Linq.QueryModel)});
                }
            }

            /// <summary>Sets the stub of ThenByExpressionNode.GetResolvedKeySelector(ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, ClauseGenerationContext, global::System.Linq.Expressions.Expression> GetResolvedKeySelectorClauseGenerationContext
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetResolvedKeySelector", 20)]
                set
                {
                    // Every ThenByExpressionNode routes GetResolvedKeySelector through this Func,
                    // which receives the node and the context.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                         null,
                         "GetResolvedKeySelector",
                         typeof(global::System.Linq.Expressions.Expression),
                         new Type[] {
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }

            /// <summary>Sets the stub of ThenByExpressionNode.get_KeySelector()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, global::System.Linq.Expressions.LambdaExpression> KeySelectorGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_KeySelector", 20)]
                set
                {
                    // Type-wide KeySelector getter detour; the Func maps each node to the lambda
                    // it should report.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                         null,
                         "get_KeySelector",
                         typeof(global::System.Linq.Expressions.LambdaExpression),
                         new Type[] {
                         });
                }
            }

            /// <summary>Sets the stub of ThenByExpressionNode.Resolve(ParameterExpression oldParameter, Expression newExpression, ClauseGenerationContext clauseGenerationContext)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set
                {
                    // Type-wide Resolve detour for ThenByExpressionNode, registered with the same
                    // three parameter types as the instance-level setter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ThenByExpressionNode),
                         null,
                         "Resolve",
                         typeof(global::System.Linq.Expressions.Expression),
                         new Type[] {
                             typeof(global::System.Linq.Expressions.ParameterExpression),
                             typeof(global::System.Linq.Expressions.Expression),
                             typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext)});
                }
            }
        }
    }

    /// <summary>Shim type of Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(UnionExpressionNode))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("UnionExpressionNode 的填充码")]
    public class ShimUnionExpressionNode : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<UnionExpressionNode> {

        /// <summary>Initializes a new shim not bound to an instance.</summary>
        public ShimUnionExpressionNode() {
        }

        /// <summary>Initializes a new shim for the given instance.</summary>
        public ShimUnionExpressionNode(UnionExpressionNode instance) : base(instance) {
        }

        /// <summary>Assigns the current behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to UnionExpressionNode. Its shim covers fewer members here:
            // the constructor, CreateSpecificResultOperator and GetSupportedMethods.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }


        /// <summary>Assigns the not-implemented behavior to all methods of the shimmed type.</summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented for UnionExpressionNode; members without a registered delegate fail
            // instead of running.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        /// <summary>Sets the instance behavior that defines the behavior of the shims for the existing instances of the UnionExpressionNode type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set
            {
                // The behavior is keyed on the UnionExpressionNode type, independent of the ThenBy
                // node types.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode),
                     value);
            }
        }


        /// <summary>Binds the shim to the specified instance.</summary>
        /// <param name="target">The instance to bind to.</param>
        public ShimUnionExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // Null guard shared in form by both Bind overloads of this class.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds through IExpressionNode. The overload below does the same through
            // IQuerySourceExpressionNode, so a test picks the interface through which the target
            // is seen.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<UnionExpressionNode, ShimUnionExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            return this;
        }


        /// <summary>Binds the shim to the specified instance.</summary>
        /// <param name="target">The instance to bind to.</param>
        public ShimUnionExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode target) {
            // Rejects null before any binding, as in the first overload.
            if (target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // Same runtime call with IQuerySourceExpressionNode as the interface type argument;
            // like the other overload, it returns this for chaining.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<UnionExpressionNode, ShimUnionExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode>(this, target);
            return this;
        }
        
    
        /// <summary>Sets the stub of UnionExpressionNode.UnionExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression source2)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // This constructor takes MethodCallExpressionParseInfo and an Expression named
            // source2, unlike the ThenBy nodes' LambdaExpression.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Null instance: applies to every UnionExpressionNode constructed while
                // registered. The two parameter types must match the real constructor's in order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode),
                     null,
                     ".ctor",
                     typeof(void),
                     new Type[] {
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo),
                         typeof(global::System.Linq.Expressions.Expression)});
            }
        }

        /// <summary>Sets the stub of UnionExpressionNode.CreateSpecificResultOperator()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase> CreateSpecificResultOperator
        {
            // CreateSpecificResultOperator is registered as non-public, hence 36 and
            // SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificResultOperator", 36)]
            set
            {
                // Uncurrify turns Func<ResultOperatorBase> into Func<UnionExpressionNode,
                // ResultOperatorBase>. The operator the delegate returns replaces the one the
                // bound node would create, and the empty type array matches the parameterless
                // method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                     value.Uncurrify<UnionExpressionNode, global::Remotion.Linq.Clauses.ResultOperatorBase>(),
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode),
                     this.Instance,
                     "CreateSpecificResultOperator",
                     typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                     new Type[] {
                     });
            }
        }

        /// <summary>Sets the stub of UnionExpressionNode.GetSupportedMethods()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // Static GetSupportedMethods detour for UnionExpressionNode, independent of the
                // ThenBy nodes' lists; no instance and no Uncurrify are involved.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(
                     value,
                     typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode),
                     "GetSupportedMethods",
                     typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>),
                     new Type[] {
                     });
            }
        }

        /// <summary>Provides access to stubs for all instances created the test.</summary>
        public static class AllInstances {

            /// <summary>Sets the stub of UnionExpressionNode.CreateSpecificResultOperator()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateSpecificResultOperator
            {
                // Same 36 pairing as the instance-level CreateSpecificResultOperator setter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificResultOperator", 36)]
                set
                {
                    // Type-wide CreateSpecificResultOperator detour: the delegate receives each
                    // UnionExpressionNode and returns its result operator, and is passed without
                    // Uncurrify since the node is already its first argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                         value,
                         typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.UnionExpressionNode),
                         null,
                         "CreateSpecificResultOperator",
                         typeof(global::Remotion.Linq.Clauses.ResultOperatorBase),
                         new Type[] {
                         });
                }
            }
        }
    }
}
