/*
 * Extension methods that check or narrow an XmlReader's position before a node is parsed.
 * ReadSubtreeToDescendant returns a subtree reader moved onto a named descendant.
 * ValidateStartElement checks that the current node is a start element with an expected name. Each
 * throws XmlException when the XML does not match and ArgumentNullException for null arguments.
 */
using System;
using System.Xml;

namespace Telmelia.BIM.Revit.PluginModels.IO.Extensions
{
    public static class XmlReaderExtensions
    {
        public static XmlReader ReadSubtreeToDescendant(this XmlReader reader, string descendantName)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (descendantName == null)
            {
                throw new ArgumentNullException("descendantName");
            }
            // ReadSubtree gives a reader bounded by the current element, so the search cannot run
            // past it; on success the caller owns the returned reader and must dispose it.
            XmlReader subTreeReader = reader.ReadSubtree();
            if (subTreeReader.ReadToDescendant(descendantName))
            {
                return subTreeReader;
            }
            // The subtree reader is disposed before throwing, so no reader is left open when the
            // lookup fails.
            subTreeReader.Dispose();
            throw new XmlException("Unable to find descendant with name '" + descendantName + "' in node '" + reader.Name + "'.");
        }

        public static void ValidateStartElement(this XmlReader reader, string nodeName)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            if (nodeName == null)
            {
                throw new ArgumentNullException("nodeName");
            }
            if (!reader.IsStartElement())
            {
                throw new XmlException("Current element of reader is not a start element.");
            }
            // Equals is an ordinal, case-sensitive match against the qualified name, so a prefixed
            // or differently cased element fails.
            if (!reader.Name.Equals(nodeName))
            {
                throw new XmlException("Found element with name '" + reader.Name + "' but expected '" + nodeName + "'.");
            }
        }
    }
}
