using System.IO;
using System.Linq;
using Telmelia.BIM.Revit.Elevation.Model;

namespace Telmelia.BIM.Revit.Elevation.Import.L2B
{
    /// <summary>
    /// Importer of PEA projects.
    /// </summary>
    /// <remarks>
    /// As hardware data are provided by third party, not all fenestration parameters may be available in the export.
    /// <para />
    /// Note that Metadata are optional for this type of export, if they are missing, an empty <see cref="Metadata"
    /// /> instance is created.
    /// </remarks>
    public sealed class L2BProjectImporter : ProjectImporter
    {
        /// <inheritdoc />
        protected override ProjectExportInstance ReadFromFolder(string folderLocation)
        {
            var metadataLocation = Path.Combine(folderLocation, "Metadata.xml");
            Metadata metadata;
            // Metadata.xml may be absent; the project export is still readable in that case.
            if (File.Exists(metadataLocation))
            {
                metadata = new L2BMetadataImporter().Import(metadataLocation);
            }
            else
            {
                // Absent metadata yields the deprecated metadata instance, so every project still
                // receives a non-null Metadata.
                metadata = ProjectUtils.CreateDeprecatedL2BMetadata();
            }

            // Unlike the metadata, LogiKalExport.xml is mandatory and its absence throws before
            // any parsing starts.
            var projectsExportLocation = Path.Combine(folderLocation, "LogiKalExport.xml");
            if (!File.Exists(projectsExportLocation))
            {
                throw new FileNotFoundException("exportXmlLocation", projectsExportLocation);
            }

            var l2BProjectRegistryImporter = new L2BProjectRegistryImporter(metadata);
            // ToList forces the lazy registry import here, so any XML error surfaces inside this
            // method.
            var projects = l2BProjectRegistryImporter.Import(projectsExportLocation).ToList();

            return new ProjectExportInstance(folderLocation, metadata, projects);
        }
    }
}
