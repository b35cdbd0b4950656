/*
 * Replaces members of ContainsExpressionNode with delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Every setter forwards its delegate to ShimRuntime with the target
 * type, member name, return type and parameter types, which identify the single member to detour.
 * Setters on a ShimContainsExpressionNode object are tied to its Instance, while those in
 * AllInstances pass no instance and detour every ContainsExpressionNode. The constructor and the
 * static members GetSupportedMethods, GetSupportedMethodNames and <GetSupportedMethodNames>b__0
 * are detoured per type, and members left without a delegate follow the type-wide Behavior.
 */
namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    #region Stub Types
    using System;
    

    #endregion

    #region Behavior Implementations
    #endregion

    /// <summary>
    /// Fake for instances of <see cref="global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode"/>.
    /// </summary>
    /// <remarks>
    /// Constructor: 
    ///  ContainsExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression searchedValue)
    /// Instance members: 
    ///  CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
    ///  get_Item()
    ///  Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
    /// Static methods: 
    ///  GetSupportedMethodNames()
    ///  GetSupportedMethods()
    /// </remarks>
    [global::System.Diagnostics.DebuggerDisplay("ContainsExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode))]
    public class ShimContainsExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode>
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
            // Setter only, so the value cannot be read back through this property. It is stored
            // against the ContainsExpressionNode type, not against this shim object.
            set
            {
                // AttachToType registers the behavior for typeof(ContainsExpressionNode), so it
                // covers every instance of that type, including objects never wrapped in a shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), value);
            }
        }

        /// <summary>
        /// Bind shim controller to a specific instance.
        /// </summary>
        public ShimContainsExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // The cast to object makes the comparison a plain reference check.
            if ((object)target == null) {
                // The parameter name "target" is passed so the exception reports which argument
                // was null. Nothing has been bound at this point.
                throw new global::System.ArgumentNullException("target");
            }
            // The runtime receives the shimmed class, this shim class and IExpressionNode as type
            // arguments, together with this shim and target. IExpressionNode is the only interface
            // this class offers a Bind overload for.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, ShimContainsExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            // Returns the same shim so that binding and assigning a delegate can be written as one
            // expression.
            return this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimContainsExpressionNode"/> class.
        /// </summary>
        public ShimContainsExpressionNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimContainsExpressionNode"/> class.
        /// </summary>
        public ShimContainsExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode instance) : base(instance)
        {
        }

        /// <summary>Sets the current behavior of the shimmed methods to use their default implementations.</summary>
        /// <remarks>The BehaveAsCurrent shim behavior causes calls to shimmed methods to behave as if the methods were not shimmed.</remarks>
        public static void BehaveAsCurrent()
        {
            // Routes through the Behavior setter, so the change applies to the whole type. From
            // then on, members of any ContainsExpressionNode that have no delegate run their real
            // code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the current behavior of the shimmed methods to throw a <see cref="System.NotImplementedException"/>.</summary>
        /// <remarks>The BehaveAsNotImplemented shim behavior causes a call to a shimmed method to throw a NotImplementedException.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // Makes unexpected calls visible: any ContainsExpressionNode member a test did not
            // detour throws instead of quietly running.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        #region ContainsExpressionNode

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.ContainsExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression searchedValue)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // The constructor detour is static. Its delegate gets the ContainsExpressionNode under
            // construction first, then parseInfo and searchedValue in the constructor's order.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The name ".ctor", the void return type and the parameter types
                // MethodCallExpressionParseInfo then Expression pick out this constructor. Null as
                // the instance means every construction is redirected. While detoured, the
                // delegate runs instead of the real constructor body, so state that body would set
                // keeps its defaults unless the delegate sets it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo), typeof(global::System.Linq.Expressions.Expression) });
            }
        }

        #endregion

        #region CreateResultOperator

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
        {
            // CreateResultOperator is registered as non-public, so it is detoured with the
            // NonPublic variant even though a test could not call it directly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
            set
            {
                // Uncurrify adapts the test's Func<ClauseGenerationContext, ResultOperatorBase>
                // into a delegate that also takes the ContainsExpressionNode, which matches how
                // the runtime invokes instance detours. Passing Instance restricts the detour to
                // this shim's node.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), Instance, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        #region GetSupportedMethodNames

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.GetSupportedMethodNames()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>> GetSupportedMethodNames
        {
            // GetSupportedMethodNames is a public static member that returns
            // NameBasedRegistrationInfo values, so the setter is static and the detour applies to
            // every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethodNames", 24)]
            set
            {
                // Static detours take no instance argument, and the empty Type array matches the
                // parameterless method. Example: GetSupportedMethodNames = () => new
                // NameBasedRegistrationInfo[0] makes the method yield nothing.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), "GetSupportedMethodNames", typeof(global::System.Collections.Generic.IEnumerable<global::Remotion.Linq.Parsing.Structure.NodeTypeProviders.NameBasedRegistrationInfo>), new global::System.Type[] {});
            }
        }

        #endregion

        #region GetSupportedMethods

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.GetSupportedMethods()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // A second static list, this one of MethodInfo objects. It is detoured separately from
            // GetSupportedMethodNames, so shimming one leaves the other running its real code.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // Same static registration path as GetSupportedMethodNames. It differs only in the
                // member name and in the IEnumerable<MethodInfo> return type used to find the
                // method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new global::System.Type[] {});
            }
        }

        #endregion

        #region Item

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.get_Item()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.Expression> ItemGet
        {
            // get_Item is the getter behind the Item property, so this detours reads of Item on
            // the one node bound to this shim.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
            set
            {
                // The parameterless Func<Expression> is uncurried so it also takes the node, and
                // the empty parameter type array matches a getter. Example: shim.ItemGet = () =>
                // Expression.Constant(5) makes that node's Item read return a constant expression
                // holding 5.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), Instance, "get_Item", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {});
            }
        }

        #endregion

        #region Resolve

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
        {
            // The delegate's parameters follow Resolve's order: input parameter, expression to
            // resolve, clause generation context. Its result replaces Resolve's return value for
            // this node.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
            set
            {
                // After Uncurrify the delegate takes five type arguments, with the node first. The
                // three-entry Type array must list the parameter types in Resolve's order, because
                // together with the name and return type it is what identifies the method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), Instance, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
            }
        }

        #endregion

        #region <GetSupportedMethodNames>b__0

        /// <summary>
        /// Sets the stub of ContainsExpressionNode.<GetSupportedMethodNames>b__0(MethodInfo m)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.MethodInfo, bool> _GetSupportedMethodNamesb__0MethodInfo
        {
            // A non-public static member named <GetSupportedMethodNames>b__0 that takes a
            // MethodInfo and returns bool. No instance is involved, so a detour here changes its
            // answer for every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetSupportedMethodNames>b__0", 40)]
            set
            {
                // Uses the NonPublicStatic variant, the only such call in this class, with bool as
                // the return type and MethodInfo as the single parameter type. Example:
                // _GetSupportedMethodNamesb__0MethodInfo = m => false makes it answer false for
                // every MethodInfo.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), "<GetSupportedMethodNames>b__0", typeof(bool), new global::System.Type[] { typeof(global::System.Reflection.MethodInfo) });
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
            /// Sets the stub of ContainsExpressionNode.CreateResultOperator(ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateResultOperatorClauseGenerationContext
            {
                // Type-wide form of CreateResultOperator. The delegate names the node explicitly
                // as its first parameter, so one delegate can treat different nodes differently.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateResultOperator", 36)]
                set
                {
                    // Registered through the NonPublic instance call with null as the instance,
                    // which is what extends the detour to all ContainsExpressionNode objects. No
                    // Uncurrify is needed because the delegate already has the node parameter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), null, "CreateResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion

            #region Item

            /// <summary>
            /// Sets the stub of ContainsExpressionNode.get_Item()
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::System.Linq.Expressions.Expression> ItemGet
            {
                // Type-wide form of the Item getter. The delegate receives each node whose Item is
                // read.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                set
                {
                    // Uses the same name, return type and empty parameter list as the per-instance
                    // ItemGet registration, but with null instead of Instance. Example:
                    // AllInstances.ItemGet = n => null makes Item read null on every
                    // ContainsExpressionNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), null, "get_Item", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] {});
                }
            }

            #endregion

            #region Resolve

            /// <summary>
            /// Sets the stub of ContainsExpressionNode.Resolve(ParameterExpression inputParameter, Expression expressionToBeResolved, ClauseGenerationContext clauseGenerationContext)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode, global::System.Linq.Expressions.ParameterExpression, global::System.Linq.Expressions.Expression, global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext, global::System.Linq.Expressions.Expression> ResolveParameterExpressionExpressionClauseGenerationContext
            {
                // Type-wide form of Resolve. The delegate takes the node and then Resolve's three
                // arguments in order.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Resolve", 20)]
                set
                {
                    // Identical to the per-instance Resolve registration except that the instance
                    // is null and the delegate is passed without Uncurrify.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ContainsExpressionNode), null, "Resolve", typeof(global::System.Linq.Expressions.Expression), new global::System.Type[] { typeof(global::System.Linq.Expressions.ParameterExpression), typeof(global::System.Linq.Expressions.Expression), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext) });
                }
            }

            #endregion
        }
    }
}
