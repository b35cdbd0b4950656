using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a placed instance of an elevation.
    /// </summary>
    public sealed class ElevationInstance
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElevationInstance" /> class.
        /// </summary>
        /// <param name="guid">The guid.</param>
        /// <param name="description">The description.</param>
        /// <param name="locationInObject">The location in object.</param>
        /// <param name="assignedFabricationLotName">Name of the assigned fabrication lot.</param>
        /// <param name="simplyTag">The simply tag.</param>
        /// <exception cref="ArgumentNullException">
        /// description
        /// or
        /// simplyTag
        /// </exception>
        public ElevationInstance(Guid guid, string description, string locationInObject, string assignedFabricationLotName, string simplyTag)
        {
            // Only description and simplyTag are required; the location and the lot name may be
            // null.
            Guid = guid;
            Description = description ?? throw new ArgumentNullException(nameof(description));
            LocationInObject = locationInObject;
            AssignedFabricationLotName = assignedFabricationLotName;
            SimplyTag = simplyTag ?? throw new ArgumentNullException(nameof(simplyTag));
        }

        /// <summary>
        /// Gets the guid.
        /// </summary>
        /// <value>
        /// The guid.
        /// </value>
        public Guid Guid { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; }

        /// <summary>
        /// Gets the location in object.
        /// </summary>
        /// <value>
        /// The location in object.
        /// </value>
        public string LocationInObject { get; }

        /// <summary>
        /// Gets the name of the assigned fabrication lot.
        /// </summary>
        /// <value>
        /// The name of the assigned fabrication lot.
        /// </value>
        public string AssignedFabricationLotName { get; }

        /// <summary>
        /// Gets the simply tag.
        /// </summary>
        /// <value>
        /// The simply tag.
        /// </value>
        public string SimplyTag { get; }
    }
}
