namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    #region Stub Types
    using System;
    

    #endregion

    #region Behavior Implementations
    #endregion

    /// <summary>
    /// Fake for instances of <see cref="global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode"/>.
    /// </summary>
    /// <remarks>
    /// Constructor: 
    ///  ConcatExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression source2)
    /// Instance members: 
    ///  CreateSpecificResultOperator()
    /// </remarks>
    [global::System.Diagnostics.DebuggerDisplay("ConcatExpressionNode 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode))]
    public class ShimConcatExpressionNode : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode>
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
            // There is no getter; to restore a behavior, assign it again.
            set
            {
                // This applies to the ConcatExpressionNode type as a whole, so every instance
                // without its own detour follows it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode), value);
            }
        }

        /// <summary>
        /// Bind shim controller to a specific instance.
        /// </summary>
        public ShimConcatExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode target) {
            // This check comes first, so a null target throws and leaves nothing half bound.
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // This binds only the IExpressionNode members of target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode, ShimConcatExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IExpressionNode>(this, target);
            return this;
        }

        /// <summary>
        /// Bind shim controller to a specific instance.
        /// </summary>
        public ShimConcatExpressionNode Bind(global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode target) {
            // The overload is picked by the static type of the argument. Binding both interfaces
            // of one node takes two calls.
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            // The interface type argument limits binding to the IQuerySourceExpressionNode
            // members.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode, ShimConcatExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.IQuerySourceExpressionNode>(this, target);
            return this;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimConcatExpressionNode"/> class.
        /// </summary>
        public ShimConcatExpressionNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimConcatExpressionNode"/> class.
        /// </summary>
        public ShimConcatExpressionNode(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode instance) : base(instance)
        {
        }

        /// <summary>Sets the current behavior of the shimmed methods to use their default implementations.</summary>
        /// <remarks>The BehaveAsCurrent shim behavior causes calls to shimmed methods to behave as if the methods were not shimmed.</remarks>
        public static void BehaveAsCurrent()
        {
            // This is type-wide: it replaces any earlier behavior for every ConcatExpressionNode.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the current behavior of the shimmed methods to throw a <see cref="System.NotImplementedException"/>.</summary>
        /// <remarks>The BehaveAsNotImplemented shim behavior causes a call to a shimmed method to throw a NotImplementedException.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then throw, which surfaces unexpected calls.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }


        #region ConcatExpressionNode

        /// <summary>
        /// Sets the stub of ConcatExpressionNode.ConcatExpressionNode(MethodCallExpressionParseInfo parseInfo, Expression source2)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode, global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo, global::System.Linq.Expressions.Expression> ConstructorMethodCallExpressionParseInfoExpression
        {
            // This is static, since a constructor detour has no object to be scoped to yet.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance applies the detour to every construction. The two types must
                // stay in the order MethodCallExpressionParseInfo, Expression to match the
                // constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.MethodCallExpressionParseInfo), typeof(global::System.Linq.Expressions.Expression) });
            }
        }

        #endregion

        #region CreateSpecificResultOperator

        /// <summary>
        /// Sets the stub of ConcatExpressionNode.CreateSpecificResultOperator()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Clauses.ResultOperatorBase> CreateSpecificResultOperator
        {
            // CreateSpecificResultOperator is not public, so it needs the non-public entry point.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificResultOperator", 36)]
            set
            {
                // Uncurrify adds the node as first argument, and Instance keeps the detour on the
                // wrapped object. The empty array matches the parameterless member.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode, global::Remotion.Linq.Clauses.ResultOperatorBase>(value), typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode), Instance, "CreateSpecificResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {});
            }
        }

        #endregion

        #region GetSupportedMethods

        /// <summary>
        /// Sets the stub of ConcatExpressionNode.GetSupportedMethods()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>> GetSupportedMethods
        {
            // A static member has no receiver, so this detour reaches every caller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSupportedMethods", 24)]
            set
            {
                // The empty type array selects the parameterless GetSupportedMethods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode), "GetSupportedMethods", typeof(global::System.Collections.Generic.IEnumerable<global::System.Reflection.MethodInfo>), new global::System.Type[] {});
            }
        }

        #endregion

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            #region CreateSpecificResultOperator

            /// <summary>
            /// Sets the stub of ConcatExpressionNode.CreateSpecificResultOperator()
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode, global::Remotion.Linq.Clauses.ResultOperatorBase> CreateSpecificResultOperator
            {
                // This delegate takes the node explicitly, so it is passed through unchanged.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificResultOperator", 36)]
                set
                {
                    // A null instance makes the detour cover every ConcatExpressionNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ConcatExpressionNode), null, "CreateSpecificResultOperator", typeof(global::Remotion.Linq.Clauses.ResultOperatorBase), new global::System.Type[] {  });
                }
            }

            #endregion
        }
    }
}
