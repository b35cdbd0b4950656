using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO {
    public sealed class PluginModelXmlReaderSettingsFactory {
        /// <summary>
        /// Returns a new settings instance on each call, so a caller may change it without
        /// affecting other readers.
        /// </summary>
        public XmlReaderSettings Generate() {
            return new XmlReaderSettings {
                //  Обработка описания типа документа без загрузки внешних ресурсов.
                DtdProcessing = DtdProcessing.Parse,
                XmlResolver = null
            };
        }
    }
}
