/*
 * Describes an exported document: its version and a version limit, the format, file and product
 * versions, the export timestamp and the product name. IsDeprecated compares the two versions.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a <see cref="ElevationModel">model</see>  metadata information.
    /// </summary>
    public sealed class Metadata
    {
        public Version DocumentVersion { get; }

        public Version DocumentVersionLimit { get; }

        public string DocumentFormat { get; }

        public string FileVersion { get; }

        public string ProductVersion { get; }

        public DateTime ExportTimestamp { get; }

        public string ProductName { get; }

        /// <summary>
        /// The limit comes first in the parameter list but is assigned second; passing the two
        /// versions the other way round inverts IsDeprecated.
        /// </summary>
        public Metadata(Version documentVersionLimit, Version documentVersion, string documentFormat, string fileVersion, string productVersion, DateTime exportTimestamp, string productName)
        {
            DocumentVersion = documentVersion ?? throw new ArgumentNullException(nameof(documentVersion));
            DocumentVersionLimit = documentVersionLimit ?? throw new ArgumentNullException(nameof(documentVersionLimit));
            DocumentFormat = documentFormat ?? throw new ArgumentNullException(nameof(documentFormat));
            FileVersion = fileVersion ?? throw new ArgumentNullException(nameof(fileVersion));
            ProductVersion = productVersion ?? throw new ArgumentNullException(nameof(productVersion));
            ExportTimestamp = exportTimestamp;
            ProductName = productName ?? throw new ArgumentNullException(nameof(productName));
        }

        public bool IsDeprecated()
        {
            // Uses System.Version ordering: a document at 2.1 with a limit of 2.2 is deprecated,
            // while a document equal to its limit is not.
            return DocumentVersion < DocumentVersionLimit;
        }
    }
}
