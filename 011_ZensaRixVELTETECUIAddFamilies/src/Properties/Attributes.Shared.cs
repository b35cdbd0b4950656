using System;
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedParameter.Local
// ReSharper disable MemberCanBePrivate.Global
// ReSharper disable UnusedMethodReturnValue.Global

// ReSharper disable once CheckNamespace
namespace ZensaRix.VELTETEC.UI.AddFamilies.Properties
{
    /// <summary>
    /// Marker for static analysis. Here it only stores the name. Several can be placed on one
    /// member.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property,
        AllowMultiple = true)]
    public sealed class ValueProviderAttribute : Attribute
    {
        public ValueProviderAttribute([NotNull] string name)
        {
            Name = name;
        }

        [NotNull]
        public string Name { get; private set; }
    }

    /// <summary>
    /// Limited to methods. Several contracts may be stacked on one method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractAnnotationAttribute"/> class.
        /// </summary>
        public ContractAnnotationAttribute([NotNull] string contract)
            : this(contract, false)
        {
        }

        /// <inheritdoc cref="ContractAnnotationAttribute" />
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractAnnotationAttribute"/> class.
        /// </summary>
        /// <param name="contract">Describes dependency between method input and output.</param>
        /// <param name="forceFullStates">
        /// If set to <see langword="true"/>, disabled the inspection for all states except
        /// those listed in the contract.
        /// </param>
        public ContractAnnotationAttribute([NotNull] string contract, bool forceFullStates)
        {
            // The contract text is stored as given. Nothing here parses or checks it.
            Contract = contract;
            ForceFullStates = forceFullStates;
        }

        /// <summary>
        /// Gets a value indicating whether the states of a method call should be restricted to those
        /// listed in the contract.
        /// </summary>
        public bool ForceFullStates { get; private set; }

        [NotNull]
        public string Contract { get; private set; }
    }
}
