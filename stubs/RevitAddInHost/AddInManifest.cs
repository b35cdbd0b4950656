// Stands in for the CAD host's add-in loading: the entries of an .addin manifest
// (<RevitAddIns><AddIn Type="Application|Command"><Assembly/><FullClassName/>...</AddIn></RevitAddIns>).
// An assembly path is taken as written when absolute, else relative to the manifest's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace RevitAddInHost
{
    class AddInEntry
    {
        public string Type;
        public string Assembly;
        public string FullClassName;
        public string Text;
    }

    static class AddInManifest
    {
        public static List<AddInEntry> Read(string path)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            XElement root = XDocument.Load(path).Root;
            if (root == null || root.Name.LocalName != "RevitAddIns")
                throw new InvalidDataException(path + " is not an add-in manifest (no RevitAddIns element).");
            return root.Elements("AddIn").Select(addIn => new AddInEntry
            {
                Type = (string)addIn.Attribute("Type"),
                // Manifests are written on Windows: its separators stand for the path's own.
                Assembly = Path.Combine(folder, ((string)addIn.Element("Assembly") ?? "").Trim().Replace('\\', Path.DirectorySeparatorChar)),
                FullClassName = ((string)addIn.Element("FullClassName") ?? "").Trim(),
                Text = (string)addIn.Element("Text") ?? (string)addIn.Element("Name"),
            }).ToList();
        }
    }
}
