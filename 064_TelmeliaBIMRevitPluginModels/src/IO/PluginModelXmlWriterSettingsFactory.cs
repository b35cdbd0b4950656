/*
 * Supplies writer settings for plugin model XML: a new instance on each call, indented with two
 * spaces, otherwise left at the defaults.
 */
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO
{
    public sealed class PluginModelXmlWriterSettingsFactory
    {
        public XmlWriterSettings Generate()
        {
            return new XmlWriterSettings
                       {
                           Indent = true,
                           IndentChars = "  "
                       };
        }
    }
}
