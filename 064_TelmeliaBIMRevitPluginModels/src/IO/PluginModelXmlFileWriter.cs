/*
 * Saves a PluginModel as an XML file: a Definition root holds a Version element with the current
 * format version, followed by whatever PluginModelXmlWriter emits for the model.
 */
using System;
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO
{
    public sealed class PluginModelXmlFileWriter
    {
        public void WriteToFile(PluginModel pluginModel, string filename)
        {
            if (pluginModel is null)
            {
                throw new ArgumentNullException(nameof(pluginModel));
            }

            if (filename is null)
            {
                throw new ArgumentNullException(nameof(filename));
            }

            XmlWriterSettings xmlWriterSettings = new PluginModelXmlWriterSettingsFactory().Generate();

            // The using declaration disposes the writer when the method ends, after
            // WriteEndDocument, which flushes output to the file. It also disposes the writer if
            // writing throws.
            using var xmlWriter = XmlWriter.Create(filename, xmlWriterSettings);

            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement(PluginModelXmlDefines.Keys.RootNode);

            xmlWriter.WriteElementString(PluginModelXmlDefines.Keys.Version, PluginModelXmlDefines.PluginModelVersion.ToString());

            new PluginModelXmlWriter().WritePluginModel(xmlWriter, pluginModel);

            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
        }
    }
}
