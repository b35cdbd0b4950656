using System;

namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
    /// <summary>
    /// Provides access to metadata of element with a known origin.
    /// </summary>
    public interface IKnownElementOrigin : IElementOrigin
    {
        /// <summary>
        /// Unique id of plugin which create the element.
        /// </summary>
        Guid ElementCreatorPlugin { get; }

        /// <summary>
        /// Timestamp of the element creation.
        /// </summary>
        string ElementCreationTimestamp { get; }

        /// <summary>
        /// The version of the element.
        /// </summary>
        int ElementVersion { get; }
    }
}
