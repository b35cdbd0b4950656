/*
 * Lets tests replace members of CastExpressionNode with delegates they supply, through the
 * Microsoft Fakes shim runtime. Each write-only property hands its delegate to ShimRuntime along
 * with the target type, the member name, its return type and its parameter types; together these
 * pick out the one member to detour. Properties on a ShimCastExpressionNode object pass that
 * shim's Instance, so only that one node is detoured. The nested AllInstances class passes null
 * and so affects every CastExpressionNode. The constructor and GetSupportedMethods are detoured
 * for the whole type, and the Behavior setters decide what members without a delegate do.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    #region Stub Types
    using System;
    

    #endregion

    #region Behavior Implementations
    #endregion

    /// <summary>
    /// Fake for instances of <see cref="global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode"/>.
    /// </summary>
    /// <remarks>
    /// Constructor: 
    ///  CastExpressionNode(MethodCallExpressionParseInfo parseInfo)
    /// Instance members: 
    ///  Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
    /// </remarks>
    [global::System.Diagnostics.DebuggerDisplay("CastExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode))]
    public class ShimCastExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode>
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
            // Write-only, so a test cannot read back the behavior it set. The value is stored
            // against the CastExpressionNode type rather than this shim object, so it governs
            // every instance of that type.
            set
            {
                // AttachToType keys the behavior by typeof(CastExpressionNode). Members that have
                // their own detour delegate keep using it, and the behavior covers the rest.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), value);
            }
        }

        /// <summary>
        /// Bind shim controller to a specific instance.
        /// </summary>
        public ShimCastExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // Casting to object turns this into a plain reference comparison, so an overloaded ==
            // operator cannot change the null test.
            if ((object)target == null) {
                // A null target is rejected before the runtime is called, so nothing has been
                // bound when this throws.
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments name the shimmed class, this shim class and the interface
            // through which target is bound. IExpressionNode is the only interface this class
            // offers a Bind overload for.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, ShimCastExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returning this lets a test chain further setup in one statement, for example
            // assigning a detour property directly on the result of Bind(node).
            return this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimCastExpressionNode"/> class.
        /// </summary>
        public ShimCastExpressionNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimCastExpressionNode"/> class.
        /// </summary>
        public ShimCastExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode instance) : base(instance)
        {
        }

        /// <summary>Sets the current behavior of the shimmed methods to use their default implementations.</summary>
        /// <remarks>The BehaveAsCurrent shim behavior causes calls to shimmed methods to behave as if the methods were not shimmed.</remarks>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the change applies to the whole type and
            // overrides whichever behavior was attached before.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the current behavior of the shimmed methods to throw a <see cref="System.NotImplementedException"/>.</summary>
        /// <remarks>The BehaveAsNotImplemented shim behavior causes a call to a shimmed method to throw a NotImplementedException.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // Because the behavior applies to the whole type, this also affects CastExpressionNode
            // objects the test never wrapped in a shim.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        #region CastItemType

        /// <summary>
        /// Sets the stub of CastExpressionNode.get_CastItemType()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> CastItemTypeGet
        {
            // The attribute names get_CastItemType, the getter method behind the CastItemType
            // property, so the setter below replaces reads of that property.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CastItemType", 20)]
            set
            {
                // Uncurrify turns the test's parameterless Func<Type> into a delegate that also
                // receives the CastExpressionNode being called, which is the shape the runtime
                // invokes. Passing Instance limits the detour to this shim's object, and the empty
                // Type array matches a getter with no parameters. Example: shim.CastItemTypeGet =
                // () => typeof(int) makes that one node report int, and other nodes are not
                // touched by this assignment.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::System.Type>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), Instance, "get_CastItemType", typeof(global::System.Type), new global::System.Type[] {});
            }
        }

        #endregion

        #region CastExpressionNode

        /// <summary>
        /// Sets the stub of CastExpressionNode.CastExpressionNode(MethodCallExpressionParseInfo parseInfo)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo> ConstructorMethodCallExpressionParseInfo
        {
            // The constructor detour is static. Its delegate receives the CastExpressionNode being
            // built as its first argument, followed by the parseInfo the caller passed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The member name ".ctor", the void return type and the single
                // MethodCallExpressionParseInfo parameter type select this constructor. The
                // instance argument is null because every construction is redirected. The delegate
                // is passed as it is, with no Uncurrify, since it already takes the object first.
                // While detoured, the delegate runs in place of the real constructor body, so
                // fields that body would set keep their defaults unless the delegate sets them.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo) });
            }
        }

        #endregion

        #region CreateResultOperator

        /// <summary>
        /// Sets the stub of CastExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is registered as non-public on CastExpressionNode, which is why
            // the setter below uses the NonPublic variant of the runtime call. A test can still
            // replace it even though it cannot call it directly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
                // Same shape as the CastItemTypeGet setter: the delegate is uncurried so it also
                // receives the node, it is tied to Instance only, and it is matched by name, by
                // the ResultOperatorBase return type and by one ClauseGenerationContext parameter.
                // Whatever ResultOperatorBase the delegate returns goes back to the node's caller
                // in place of the real result.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        #region GetSupportedMethods

        /// <summary>
        /// Sets the stub of CastExpressionNode.GetSupportedMethods()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // GetSupportedMethods is static on CastExpressionNode, so this setter is static too
            // and takes a parameterless delegate. There is no per-instance or AllInstances form of
            // it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // SetShimPublicStatic takes no instance argument. Example: GetSupportedMethods =
                // () => new MethodInfo[0] makes every caller see an empty list of supported
                // methods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new global::System.Type[] {});
            }
        }

        #endregion

        #region Resolve

        /// <summary>
        /// Sets the stub of CastExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The delegate's three parameters must follow the real method's order: the input
            // ParameterExpression, then the expression to resolve, then the
            // ClauseGenerationContext.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set
            {
                // Uncurrify puts the CastExpressionNode parameter first, giving the
                // five-type-argument form the runtime calls. The Type array lists the three
                // parameter types in that order so the right method is found. Only the node
                // wrapped by this shim is affected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            #region CastItemType

            /// <summary>
            /// Sets the stub of CastExpressionNode.get_CastItemType()
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::System.Type> CastItemTypeGet
            {
                // AllInstances repeats the instance members for every CastExpressionNode at once.
                // Its delegates take the node explicitly as their first parameter, so one delegate
                // can tell nodes apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CastItemType", 20)]
                set
                {
                    // Passing null as the instance argument is what makes this apply to the whole
                    // type. The delegate is not uncurried because it already has the
                    // CastExpressionNode parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), null, "get_CastItemType", typeof(global::System.Type), new global::System.Type[] {});
                }
            }

            #endregion

            #region CreateResultOperator

            /// <summary>
            /// Sets the stub of CastExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // This member is non-public, just like the per-instance form, so it is also
                // registered through the NonPublic runtime call.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                    // Example: AllInstances.CreateResultOperatorClauseGenerationContext = (node,
                    // ctx) => null makes every CastExpressionNode return null from
                    // CreateResultOperator.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion

            #region Resolve

            /// <summary>
            /// Sets the stub of CastExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // Detours Resolve for every instance. The delegate receives the node, followed by
                // the same three arguments as the per-instance form.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set
                {
                    // Matched by the same name, return type and three parameter types as the
                    // per-instance registration, with null as the instance so that all
                    // CastExpressionNode objects are detoured.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.CastExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion
        }
    }
}
