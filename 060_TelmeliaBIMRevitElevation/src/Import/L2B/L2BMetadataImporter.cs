/*
 * Reads a MetaInformation XML root into the Metadata of an L2B export. The document version and
 * export timestamp are parsed into typed values, but the LogiKal file and product versions stay as
 * raw text. The product type comes from an optional ProductBranding element and falls back to a
 * fixed name. All values then go to ProjectUtils.CreateL2BMetadata.
 */
using System;
using System.Globalization;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Shared.Xml;

namespace Telmelia.BIM.Revit.Elevation.Import.L2B
{
    /// <summary>
    /// Importer for <see cref="Metadata" />.
    /// </summary>
    public sealed class L2BMetadataImporter : XmlImporter<Metadata>
    {
        /// <inheritdoc />
        protected override Metadata Import(XmlElement rootElement, string workingDirectory)
        {
            rootElement.HasNameOrThrow("MetaInformation");

            // Version.Parse needs two to four dot-separated numbers, so "3.1" parses but "3" fails
            // the import.
            var documentVersion = Version.Parse(rootElement.GetElementOrThrow("DocumentVersion").InnerText);
            // Invariant culture makes the timestamp parse the same way whatever the machine's
            // regional settings are.
            var exportTimestamp =
                DateTime.Parse(
                    rootElement.GetElementOrThrow("ExportTimestamp").InnerText,
                    CultureInfo.InvariantCulture);

            var logiKalElement = rootElement.GetElementOrThrow("LogiKal");
            var logiKalExportVersion = logiKalElement.GetElementOrThrow("FileVersion").InnerText;
            var logiKalProductVersion = logiKalElement.GetElementOrThrow("ProductVersion").InnerText;

            // The indexer yields null when ProductBranding is absent, which makes branding
            // optional, unlike the elements above.
            var brandingElement = logiKalElement["ProductBranding"];
            string logiKalProductType;
            if (brandingElement != null)
            {
                logiKalProductType = brandingElement.GetElementOrThrow("ProductName").InnerText;
#pragma warning disable S1481 // Unused local variables should be removed
                var logiKalDisplayName = brandingElement.GetElementOrThrow("DisplayName").InnerText;
#pragma warning restore S1481 // Unused local variables should be removed
            }
            else
            {
                logiKalProductType = "LogiKal";
            }

            // The argument order differs from the reading order: the timestamp comes after the two
            // version strings.
            return ProjectUtils.CreateL2BMetadata(
                documentVersion,
                logiKalExportVersion,
                logiKalProductVersion,
                exportTimestamp,
                logiKalProductType);
        }
    }
}
