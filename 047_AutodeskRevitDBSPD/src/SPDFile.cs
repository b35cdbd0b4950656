using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Writes an .spd scene file: an XML list of named, typed blocks holding parameters, links to
    /// other blocks or library items, and links to binary data. Binary data is stored as side files
    /// in the folder "&lt;file name&gt;_data" beside the .spd file; links to a library name a file
    /// relative to the library folder.
    /// </summary>
    public class SPDFile
    {
        private readonly string m_fileName;
        private readonly string m_dataDirectory;
        private readonly string m_libraryName;
        private readonly string m_libraryDirectory;
        private readonly XmlDocument m_document = new XmlDocument();
        private readonly Dictionary<string, SPDBlock> m_blocks = new Dictionary<string, SPDBlock>();

        private SPDFile(string fileName, string libraryName, string libraryDirectory)
        {
            m_fileName = fileName;
            m_dataDirectory = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), Path.GetFileNameWithoutExtension(fileName) + "_data");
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
        /// Copies the file sourcePath into the data folder as name; returns the stored file's path.
        /// </summary>
        public string AddBinaryData(string name, string sourcePath)
        {
            string target = DataPath(name);
            File.Copy(sourcePath, target, true);
            return target;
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

        /// <summary>The path in the data folder for a side file (its folder made).</summary>
        internal string DataPath(string name)
        {
            string target = Path.Combine(m_dataDirectory, Path.GetFileName(name));
            Directory.CreateDirectory(m_dataDirectory);
            return target;
        }

        internal string WriteData(string name, IntPtr data, int size)
        {
            byte[] bytes = new byte[size];
            Marshal.Copy(data, bytes, 0, size);
            string target = DataPath(name);
            File.WriteAllBytes(target, bytes);
            return target;
        }
    }
}
