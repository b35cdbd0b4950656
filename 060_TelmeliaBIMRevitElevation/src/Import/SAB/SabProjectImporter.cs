/*
 * Loads one export folder into a ProjectExportInstance. Metadata comes from MetaInformation.xml
 * when that file exists and from a deprecated default otherwise. It is read first because
 * SabProjectRegistryImporter needs it to read SimpleAsBim.xml, which must exist, and the result
 * wraps that single project.
 */
using System.IO;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB
{
    public sealed class SabProjectImporter : ProjectImporter
    {
        protected override ProjectExportInstance ReadFromFolder(string folderLocation)
        {
            var metaInformationXmlLocation = Path.Combine(folderLocation, "MetaInformation.xml");

            var metadata = File.Exists(metaInformationXmlLocation)
                ? new SabMetadataImporter().Import(metaInformationXmlLocation)
                : ProjectUtils.CreateDeprecatedSabMetadata();

            var simpleAsBimXmlLocation = Path.Combine(folderLocation, "SimpleAsBim.xml");

            if (!File.Exists(simpleAsBimXmlLocation))
            {
                // The first argument becomes the exception message, which here is the variable
                // name, and the full path is given as the file name.
                throw new FileNotFoundException(nameof(simpleAsBimXmlLocation), simpleAsBimXmlLocation);
            }

            var sabProjectRegistryImporter = new SabProjectRegistryImporter(metadata);
            var project = sabProjectRegistryImporter.Import(simpleAsBimXmlLocation);

            var projects = new[] {project};

            return new ProjectExportInstance(folderLocation, metadata, projects);
        }
    }
}
