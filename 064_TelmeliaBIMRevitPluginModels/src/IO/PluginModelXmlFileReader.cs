/*
 * Loads a PluginModel from an XML file. It checks the path, creates an XmlReader with settings
 * from PluginModelXmlReaderSettingsFactory, advances to the first Plugin start element, and hands
 * the positioned reader to PluginModelXmlReader.
 */
using System;
using System.IO;
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO
{
    public sealed class PluginModelXmlFileReader
    {
        public PluginModel ReadFromFile(string filename)
        {
            if (filename is null)
            {
                throw new ArgumentNullException(nameof(filename));
            }

            if (!File.Exists(filename))
            {
                throw new FileNotFoundException(nameof(filename), filename);
            }

            XmlReaderSettings xmlReaderSettings = new PluginModelXmlReaderSettingsFactory().Generate();

            using var xmlReader = XmlReader.Create(filename, xmlReaderSettings);
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType
                        is XmlNodeType.Element
                    && xmlReader.IsStartElement()
                    && xmlReader.Name.Equals(PluginModelXmlDefines.Keys.Plugin))
                {
                    return new PluginModelXmlReader().ReadPluginModel(xmlReader);
                }
            }

            // This is reached when reading finishes without meeting any Plugin start element.
            throw new Exception($"File '{filename}' does not contain a PluginModel");
        }
    }
}
