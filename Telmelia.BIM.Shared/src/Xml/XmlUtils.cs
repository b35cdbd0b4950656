using System;
using System.Xml;

namespace Telmelia.BIM.Shared.Xml
{
    /// <summary>
    /// Lookups that throw an XmlException naming what is missing, for documents whose layout is
    /// fixed.
    /// </summary>
    public static class XmlUtils
    {
        public static XmlElement GetElementOrThrow(this XmlElement parent, string name)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));

            var element = parent[name];
            if (element == null)
                throw new XmlException($"Element '{parent.Name}' has no child element '{name}'.");
            return element;
        }

        public static XmlAttribute GetAttributeOrThrow(this XmlElement element, string name)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            var attribute = element.Attributes[name];
            if (attribute == null)
                throw new XmlException($"Element '{element.Name}' has no attribute '{name}'.");
            return attribute;
        }

        public static void HasNameOrThrow(this XmlElement element, string name)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            if (element.Name != name)
                throw new XmlException($"Element '{name}' expected, found '{element.Name}'.");
        }
    }
}
