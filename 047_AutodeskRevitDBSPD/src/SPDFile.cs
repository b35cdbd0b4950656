using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Writes an .spd scene file: an XML list of named, typed blocks holding parameters, links to
    /// other blocks or library items, and links to binary data. Binary data is stored in the file
    /// itself, base64 in a Data element that a link names; links to a library name a file
    /// relative to the library folder.
    /// </summary>
    public class SPDFile
    {
        private readonly string m_fileName;
        private readonly string m_libraryName;
        private readonly string m_libraryDirectory;
        private readonly XmlDocument m_document = new XmlDocument();
        private readonly Dictionary<string, SPDBlock> m_blocks = new Dictionary<string, SPDBlock>();

        private SPDFile(string fileName, string libraryName, string libraryDirectory)
        {
            m_fileName = fileName;
            m_libraryName = libraryName;
            m_libraryDirectory = libraryDirectory;
            XmlElement root = m_document.CreateElement("SPD");
            root.SetAttribute("library", libraryName);
            m_document.AppendChild(root);
        }

        /// <summary>
        /// Starts a file whose library is the folder libraryName in libraryParentDirectory; message
        /// tells what was found.
        /// </summary>
        public static SPDFile Create(string fileName, string libraryParentDirectory, string libraryName, ref string message)
        {
            string libraryDirectory = Path.Combine(libraryParentDirectory, libraryName);
            message = Directory.Exists(libraryDirectory)
                ? "SPD: writing " + fileName + " with the library " + libraryDirectory
                : "SPD: writing " + fileName + "; the library " + libraryDirectory + " does not exist";
            return new SPDFile(fileName, libraryName, libraryDirectory);
        }

        public bool BlockExists(string name)
        {
            return m_blocks.ContainsKey(name);
        }

        public SPDBlock AddBlock(string type, string name)
        {
            if (BlockExists(name))
            {
                throw new InvalidOperationException("The block " + name + " already exists.");
            }
            XmlElement element = m_document.CreateElement("Block");
            element.SetAttribute("type", type);
            element.SetAttribute("name", name);
            m_document.DocumentElement.AppendChild(element);
            SPDBlock block = new SPDBlock(this, element);
            m_blocks.Add(name, block);
            return block;
        }

        /// <summary>
        /// Stores the file sourcePath in the file as name; returns the name to link it by.
        /// </summary>
        public string AddBinaryData(string name, string sourcePath)
        {
            return AddData(name, File.ReadAllBytes(sourcePath));
        }

        /// <summary>Writes the blocks to the file.</summary>
        public void CloseFile()
        {
            m_document.Save(m_fileName);
        }

        internal XmlDocument Document
        {
            get { return m_document; }
        }

        internal string LibraryName
        {
            get { return m_libraryName; }
        }

        internal string LibraryDirectory
        {
            get { return m_libraryDirectory; }
        }

        /// <summary>Stores bytes, base64, in a Data element named name; returns the name.</summary>
        internal string AddData(string name, byte[] bytes)
        {
            XmlElement data = m_document.CreateElement("Data");
            data.SetAttribute("name", name);
            data.InnerText = Convert.ToBase64String(bytes);
            m_document.DocumentElement.AppendChild(data);
            return name;
        }

        internal string WriteData(string name, IntPtr data, int size)
        {
            byte[] bytes = new byte[size];
            Marshal.Copy(data, bytes, 0, size);
            return AddData(name, bytes);
        }
    }
}
