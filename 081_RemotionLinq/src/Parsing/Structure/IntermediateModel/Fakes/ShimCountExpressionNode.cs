namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    #region Stub Types
    using System;
    

    #endregion

    #region Behavior Implementations
    #endregion

    /// <summary>
    /// Fake for instances of <see cref="global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode"/>.
    /// </summary>
    /// <remarks>
    /// Constructor: 
    ///  CountExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression optionalPredicate)
    /// Instance members: 
    ///  CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
    ///  Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
    /// </remarks>
    [global::System.Diagnostics.DebuggerDisplay("CountExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode))]
    public class ShimCountExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode>
    {
        /// <summary>
        /// Gets or sets a value indicating how calls to members of this instance will behave.
        /// </summary>
        /// <value>
        /// A mode indicating how calls to members of this instance will behave by default.
        /// The default value is AllCallsDowncast.
        /// </value>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter; assign again to restore a behavior.
            set
            {
                // This is attached to the CountExpressionNode type, so it covers all instances and
                // every member without its own detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), value);
            }
        }

        /// <summary>
        /// Bind shim controller to a specific instance.
        /// </summary>
        public ShimCountExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // A null target throws before any binding takes place.
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // Only the IExpressionNode members of target are routed to this shim's detours.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, ShimCountExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets binding be chained with detour setup.
            return this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimCountExpressionNode"/> class.
        /// </summary>
        public ShimCountExpressionNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimCountExpressionNode"/> class.
        /// </summary>
        public ShimCountExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode instance) : base(instance)
        {
        }

        /// <summary>Sets the current behavior of the shimmed methods to use their default implementations.</summary>
        /// <remarks>The BehaveAsCurrent shim behavior causes calls to shimmed methods to behave as if the methods were not shimmed.</remarks>
        public static void BehaveAsCurrent()
        {
            // This is type-wide: it replaces earlier behavior for every CountExpressionNode.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the current behavior of the shimmed methods to throw a <see cref="System.NotImplementedException"/>.</summary>
        /// <remarks>The BehaveAsNotImplemented shim behavior causes a call to a shimmed method to throw a NotImplementedException.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then throw, so stray calls fail loudly.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        #region CountExpressionNode

        /// <summary>
        /// Sets the stub of CountExpressionNode.CountExpressionNode(MethodCallExpressionParseInfo parseInfo, LambdaExpression optionalPredicate)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.LambdaExpression> ConstructorMethodCallExpressionParseInfoLambdaExpression
        {
            // This is static because no object exists to scope a constructor detour to.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance covers every construction. The type array must list
                // MethodCallExpressionParseInfo then LambdaExpression, matching this constructor
                // and not one taking a plain Expression.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo), typeof(global::System.Linq.Expressions.LambdaExpression) });
            }
        }

        #endregion

        #region CreateResultOperator

        /// <summary>
        /// Sets the stub of CountExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is not public, so only the non-public entry point can find it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
                // Uncurrify supplies the node as first argument, and Instance limits the detour to
                // the wrapped object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        #region GetSupportedMethods

        /// <summary>
        /// Sets the stub of CountExpressionNode.GetSupportedMethods()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // This static detour has no receiver and reaches every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // The empty array selects the parameterless GetSupportedMethods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new global::System.Type[] {});
            }
        }

        #endregion

        #region Resolve

        /// <summary>
        /// Sets the stub of CountExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The three parameter types must stay in the Resolve order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set
            {
                // Uncurrify prepends the node, and Instance scopes the detour to this shim's
                // object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            #region CreateResultOperator

            /// <summary>
            /// Sets the stub of CountExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // The delegate already takes the node, so no Uncurrify is needed.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                    // A null instance applies the detour to every CountExpressionNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion

            #region Resolve

            /// <summary>
            /// Sets the stub of CountExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // This must name the same member and parameters as the per-object Resolve setter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set
                {
                    // A null instance covers all nodes, and the type array keeps the real
                    // parameter order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CountExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion
        }
    }
}
