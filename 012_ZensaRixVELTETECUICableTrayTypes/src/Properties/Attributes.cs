using System;
// ReSharper disable UnusedMember.Global
// ReSharper disable MemberCanBePrivate.Global
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable IntroduceOptionalParameters.Global

namespace ZensaRix.VELTETEC.UI.CableTrayTypes.Properties
{
    /// <summary>
    ///   <para>Can be applied to symbols of types <c>Field</c>, <c>Property</c>, or <c>Parameter</c>, as well as to the attribute class for denoting a custom value provider.</para><para>When applied to an attribute class declaration, the <c>name</c> parameter specifies the name of the value provider that is used in the <c>ValueProviderAttribute</c> to reference this provider.</para><para>When applied to a parameter, the <c>name</c> parameter specifies an existing value provider by name. In this case, all other parameters on the attribute are ignored, and the information from the original attribute instance is used instead.</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true)]
    public sealed class ValueProviderAttribute : Attribute
    {
        /// <summary>
        /// The name has a different meaning on an attribute class and on a parameter, as the
        /// summary above describes.
        /// </summary>
        public ValueProviderAttribute([NotNull] string name)
        {
            Name = name;
        }

        [NotNull]
        public string Name { get; private set; }
    }

    /// <summary>
    /// AllowMultiple lets one method carry several contracts. Contract and ForceFullStates are set
    /// only in the constructors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// The short form always passes false for forceFullStates.
        /// </summary>
        public ContractAnnotationAttribute([NotNull] string contract)
            : this(contract, false)
        { }

        public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
        {
            Contract = contract;
            ForceFullStates = forceFullStates;
        }

        [NotNull]
        public string Contract { get; private set; }
        public bool ForceFullStates { get; private set; }
    }
}
