namespace Remotion.Linq.Parsing.Structure.IntermediateModel.Fakes
{
    #region Stub Types
    using System;
    

    #endregion

    #region Behavior Implementations
    #endregion

    /// <summary>
    /// Fake for instances of <see cref="global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext"/>.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("ClauseGenerationContext 的填充码")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext))]
    public sealed class ShimClauseGenerationContext : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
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
            // This is write-only and attached to the ClauseGenerationContext type as a whole, so
            // it affects every instance of it.
            set
            {
                // Member calls on ClauseGenerationContext are governed only by the behavior set
                // here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext), value);
            }
        }

        /// <summary>
        /// Const default constructor:
        /// Initializes a new instance of the <see cref="ShimClauseGenerationContext"/> class.
        /// </summary>
        private ShimClauseGenerationContext()
            : base(typeof(global::Remotion.Linq.Parsing.Structure.IntermediateModel.ClauseGenerationContext))
        {
        }

        /// <summary>Sets the current behavior of the shimmed methods to use their default implementations.</summary>
        /// <remarks>The BehaveAsCurrent shim behavior causes calls to shimmed methods to behave as if the methods were not shimmed.</remarks>
        public static void BehaveAsCurrent()
        {
            // This shim has only a private constructor and no member detours, so these type-wide
            // switches are all it offers.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the current behavior of the shimmed methods to throw a <see cref="System.NotImplementedException"/>.</summary>
        /// <remarks>The BehaveAsNotImplemented shim behavior causes a call to a shimmed method to throw a NotImplementedException.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // With no detours defined here, this makes every shimmed call on
            // ClauseGenerationContext throw.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
    }
}
