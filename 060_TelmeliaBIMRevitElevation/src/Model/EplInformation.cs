using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides information about the evp file.
    /// </summary>
    public sealed class EplInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EplInformation" /> class.
        /// </summary>
        /// <param name="eplGuid">The evp GUID.</param>
        public EplInformation(Guid eplGuid)
        {
            // The configuration list starts empty and is filled after construction.
            EplGuid = eplGuid;
        }

        /// <summary>
        /// Gets the evp GUID.
        /// </summary>
        /// <value>The evp GUID.</value>
        public Guid EplGuid { get; }

        /// <summary>
        /// Gets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public List<FileEntry> Configuration { get; } = new List<FileEntry>();
    }
}
