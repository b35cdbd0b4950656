using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Represents the addresses of a project.
    /// </summary>
    public sealed class Addresses
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Addresses" /> class.
        /// </summary>
        /// <param name="customer">The customer.</param>
        /// <param name="project">The project.</param>
        /// <param name="shipping">The shipping.</param>
        /// <param name="architect">The architect.</param>
        /// <exception cref="ArgumentNullException">
        /// customer
        /// or
        /// project
        /// or
        /// shipping
        /// or
        /// architect
        /// </exception>
        public Addresses(Address customer, Address project, Address shipping, Address architect)
        {
            // All four addresses are required; a project lacking one of them passes an empty
            // address rather than null.
            Customer = customer ?? throw new ArgumentNullException(nameof(customer));
            Project = project ?? throw new ArgumentNullException(nameof(project));
            Shipping = shipping ?? throw new ArgumentNullException(nameof(shipping));
            Architect = architect ?? throw new ArgumentNullException(nameof(architect));
        }

        #region Properties

        /// <summary>
        /// Gets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public Address Customer { get; }

        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        public Address Project { get; }

        /// <summary>
        /// Gets the shipping.
        /// </summary>
        /// <value>
        /// The shipping.
        /// </value>
        public Address Shipping { get; }

        /// <summary>
        /// Gets the architect.
        /// </summary>
        /// <value>
        /// The architect.
        /// </value>
        public Address Architect { get; }

        #endregion
        #region Methods
        /// <summary>
        /// Builds a set of four separate empty addresses, one per role, so no caller can reach a
        /// null address through any property.
        /// </summary>
        public static Addresses CreateEmpty()
        {
            // Each role gets its own instance; since Address is immutable, sharing one would also
            // work, but separate calls keep the roles independent.
            return new Addresses(Address.CreateEmpty(), Address.CreateEmpty(), Address.CreateEmpty(), Address.CreateEmpty());
        }

        #endregion

    }
}
