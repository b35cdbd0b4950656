using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a project.
    /// </summary>
    public sealed class Project
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Project" /> class.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        /// <param name="projectName">Name of the project.</param>
        /// <param name="quotationNumber">The quotation number.</param>
        /// <param name="jobNumber">The job number.</param>
        /// <param name="personInCharge">The person in charge.</param>
        /// <param name="addresses">The addresses.</param>
        /// <param name="elevations">The elevations.</param>
        /// <exception cref="ArgumentNullException">
        /// metadata
        /// or
        /// projectName
        /// or
        /// quotationNumber
        /// or
        /// jobNumber
        /// or
        /// personInCharge
        /// or
        /// addresses
        /// or
        /// elevations
        /// </exception>
        public Project(Metadata metadata, string projectName, string quotationNumber, string jobNumber, string personInCharge, Addresses addresses, IReadOnlyList<ElevationModel> elevations)
        {
            // All values are required to be non-null; missing text is passed as an empty string.
            // The elevations list is kept as given, not copied.
            Metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
            ProjectName = projectName ?? throw new ArgumentNullException(nameof(projectName));
            QuotationNumber = quotationNumber ?? throw new ArgumentNullException(nameof(quotationNumber));
            JobNumber = jobNumber ?? throw new ArgumentNullException(nameof(jobNumber));
            PersonInCharge = personInCharge ?? throw new ArgumentNullException(nameof(personInCharge));
            Addresses = addresses ?? throw new ArgumentNullException(nameof(addresses));
            Elevations = elevations ?? throw new ArgumentNullException(nameof(elevations));
        }
        #region Properties

        /// <summary>
        /// Gets the metadata.
        /// </summary>
        /// <value>
        /// The metadata.
        /// </value>
        public Metadata Metadata { get; }

        /// <summary>
        /// Gets the name of the project.
        /// </summary>
        /// <value>
        /// The name of the project.
        /// </value>
        public string ProjectName { get; }

        /// <summary>
        /// Gets the quotation number.
        /// </summary>
        /// <value>
        /// The quotation number.
        /// </value>
        public string QuotationNumber { get; }

        /// <summary>
        /// Gets the job number.
        /// </summary>
        /// <value>
        /// The job number.
        /// </value>
        public string JobNumber { get; }

        /// <summary>
        /// Gets the person in charge.
        /// </summary>
        /// <value>
        /// The person in charge.
        /// </value>
        public string PersonInCharge { get; }

        /// <summary>
        /// Gets the addresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public Addresses Addresses { get; }

        /// <summary>
        /// Gets the elevations.
        /// </summary>
        /// <value>
        /// The elevations.
        /// </value>
        public IReadOnlyList<ElevationModel> Elevations { get; }

        #endregion
    }
}
