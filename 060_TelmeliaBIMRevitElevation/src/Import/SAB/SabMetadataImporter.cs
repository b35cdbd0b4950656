/*
 * Reads a metadata XML document into a Metadata object. Version and ExportTimestamp come from
 * direct children of the root, and the file version, product version and program name come from
 * the nested SimpleAsBim element; all of them go to ProjectUtils.CreateSabMetadata.
 */
using System;
using System.Globalization;
using System.Xml;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Shared.Xml;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB
{
    public sealed class SabMetadataImporter : XmlImporter<Metadata>
    {
        protected override Metadata Import(XmlElement rootElement, string workingDirectory)
        {
            var version = Version.Parse(rootElement.GetElementOrThrow("Version").InnerText);
            // The invariant culture makes the timestamp text parse the same way under any machine
            // locale.
            var exportTimestamp = DateTime.Parse(rootElement.GetElementOrThrow("ExportTimestamp").InnerText,
                CultureInfo.InvariantCulture);

            var simpleAsBimMetadataElement = rootElement.GetElementOrThrow("SimpleAsBim");

            var fileVersion = simpleAsBimMetadataElement.GetElementOrThrow("FileVersion")
                .InnerText;

            var productVersion = simpleAsBimMetadataElement.GetElementOrThrow("ProductVersion")
                .InnerText;

            var manufacturer = simpleAsBimMetadataElement.GetElementOrThrow("Manufacturer")
                .InnerText;

            var programName = simpleAsBimMetadataElement.GetElementOrThrow("ProgramName")
                .InnerText;

            return ProjectUtils.CreateSabMetadata(version, fileVersion, productVersion, exportTimestamp,
                programName);
        }
    }
}
