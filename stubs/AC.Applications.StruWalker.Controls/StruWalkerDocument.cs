// Stands in for the review-file library's document (AC.Applications.StruWalker.Controls.StruWalkerDocument):
// the models of a review file, written as XML.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using AC.Shared.Utility;

namespace AC.Applications.StruWalker.Controls
{
    public class StruWalkerDocument
    {
        public enum FileFormat
        {
            Xml,
        }

        private readonly List<StruWalkerModel> m_models = new List<StruWalkerModel>();

        public StruWalkerDocument(int version)
        {
            Version = version;
        }

        public int Version { get; }

        public IEnumerable<StruWalkerModel> Models
        {
            get { return m_models; }
        }

        public void AddModel(StruWalkerModel model)
        {
            m_models.Add(model);
        }

        /// <summary>
        /// Writes the document: per model its attribute definitions, assemblies (with their parent and
        /// entities by index) and entities (display settings, transform, attributes and body).
        /// </summary>
        public void SerializeToFile(string fileName, FileFormat format, AdditionalSerialisedData additionalData)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartElement("StruWalkerDocument");
                writer.WriteAttributeString("Version", Version.ToString(CultureInfo.InvariantCulture));
                foreach (StruWalkerModel model in m_models)
                    WriteModel(writer, model);
                writer.WriteEndElement();
            }
        }

        private static void WriteModel(XmlWriter writer, StruWalkerModel model)
        {
            List<Entity> entities = model.Entities.ToList();
            // Both lists hold distinct items, so an item's position is its index.
            Dictionary<Entity, int> entityIndex = entities.Select((e, i) => new { e, i }).ToDictionary(x => x.e, x => x.i);
            Dictionary<Assembly, int> assemblyIndex = model.m_assemblies.Select((a, i) => new { a, i }).ToDictionary(x => x.a, x => x.i);
            writer.WriteStartElement("Model");
            writer.WriteAttributeString("Name", model.Name ?? "");
            writer.WriteAttributeString("Source", model.Source.ToString());
            writer.WriteAttributeString("Scale", model.ModelScale.ToString());
            foreach (AttributeDefinition definition in model.m_definitions)
            {
                writer.WriteStartElement("AttributeDefinition");
                writer.WriteAttributeString("Name", definition.Name);
                writer.WriteAttributeString("DataType", definition.DataType.Name);
                writer.WriteEndElement();
            }
            foreach (Assembly assembly in model.m_assemblies)
            {
                writer.WriteStartElement("Assembly");
                writer.WriteAttributeString("Id", assemblyIndex[assembly].ToString(CultureInfo.InvariantCulture));
                if (assembly.ParentAssembly != null)
                    writer.WriteAttributeString("Parent", (assemblyIndex.TryGetValue(assembly.ParentAssembly, out int parent) ? parent : -1).ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Entities", string.Join(" ", assembly.m_entities.Select(e => entityIndex[e])));
                WriteAttributes(writer, assembly);
                writer.WriteEndElement();
            }
            foreach (Entity entity in entities)
            {
                writer.WriteStartElement("Entity");
                writer.WriteAttributeString("Id", entityIndex[entity].ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("DisplayFlags", entity.DisplayFlags.ToString());
                if (entity.DisplayColor.HasValue)
                    writer.WriteAttributeString("DisplayColor", "#" + (entity.DisplayColor.Value.ToArgb() & 0xFFFFFF).ToString("X6"));
                writer.WriteAttributeString("Transform", entity.Transform.ToString());
                WriteAttributes(writer, entity);
                entity.Body?.Solid?.WriteXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private static void WriteAttributes(XmlWriter writer, AttributedObject owner)
        {
            foreach (KeyValuePair<string, object> attribute in owner.m_attributes)
            {
                writer.WriteStartElement("Attribute");
                writer.WriteAttributeString("Name", attribute.Key);
                writer.WriteAttributeString("Value", System.Convert.ToString(attribute.Value, CultureInfo.InvariantCulture) ?? "");
                writer.WriteEndElement();
            }
        }
    }
}
