using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// One block of an .spd file (see SPDFile): its parameters, links and binary links.
    /// </summary>
    public class SPDBlock
    {
        private readonly SPDFile m_file;
        private readonly XmlElement m_element;

        internal SPDBlock(SPDFile file, XmlElement element)
        {
            m_file = file;
            m_element = element;
        }

        public void AddExtraAttribute(string name, string value)
        {
            m_element.SetAttribute(name, value);
        }

        public void AddParameter(string name, int value)
        {
            AddParameter(name, "int", value.ToString(CultureInfo.InvariantCulture), null);
        }

        public void AddParameter(string name, float value)
        {
            AddParameter(name, "float", value.ToString("R", CultureInfo.InvariantCulture), null);
        }

        public void AddParameter(string name, string value)
        {
            AddParameter(name, "string", value, null);
        }

        /// <summary>A value already written as text; a null type is taken as string.</summary>
        public void AddParameter(string name, string type, string value, string unit)
        {
            XmlElement parameter = Add("Parameter", name);
            parameter.SetAttribute("type", type ?? "string");
            if (!string.IsNullOrEmpty(unit))
            {
                parameter.SetAttribute("unit", unit);
            }
            parameter.InnerText = value ?? string.Empty;
        }

        public void AddParameter(string name, string type, string value)
        {
            AddParameter(name, type, value, null);
        }

        public void AddLink(string name, string target)
        {
            Add("Link", name).SetAttribute("target", target);
        }

        /// <summary>
        /// A link to an item of the library: a file in the library folder (InvalidOperationException
        /// when it is not there).
        /// </summary>
        public void AddLink(string name, string target, string library)
        {
            CheckLibraryHolds(library, target);
            XmlElement link = Add("Link", name);
            link.SetAttribute("target", target);
            link.SetAttribute("library", library);
        }

        /// <summary>
        /// Links binary data: with a library, a file that must be in the library folder
        /// (InvalidOperationException when it is not); without one, the name of a Data element of
        /// the file (see SPDFile.AddBinaryData) or a path, as it is.
        /// </summary>
        public void AddBinaryLink(string name, string path, string library)
        {
            CheckLibraryHolds(library, path);
            XmlElement link = Add("BinaryLink", name);
            link.SetAttribute("path", path);
            if (!string.IsNullOrEmpty(library))
            {
                link.SetAttribute("library", library);
            }
        }

        /// <summary>Stores the file sourcePath in the file as fileName and links it.</summary>
        public void AddBinaryLinkWithData(string name, string fileName, string sourcePath)
        {
            AddBinaryLink(name, m_file.AddBinaryData(fileName, sourcePath), null);
        }

        /// <summary>Stores size bytes from data in the file as fileName and links them.</summary>
        public void AddBinaryLinkWithData(string name, string fileName, IntPtr data, int size)
        {
            AddBinaryLink(name, m_file.WriteData(fileName, data, size), null);
        }

        private void CheckLibraryHolds(string library, string path)
        {
            if (!string.IsNullOrEmpty(library) && library == m_file.LibraryName
                && !File.Exists(Path.Combine(m_file.LibraryDirectory, path)))
            {
                throw new InvalidOperationException("The library " + library + " holds no file " + path + ".");
            }
        }

        private XmlElement Add(string kind, string name)
        {
            XmlElement child = m_file.Document.CreateElement(kind);
            child.SetAttribute("name", name);
            m_element.AppendChild(child);
            return child;
        }
    }
}
