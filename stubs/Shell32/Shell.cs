// Stands in for the Windows shell's COM objects Shell, Folder and FolderItems (Interop.Shell32), as
// far as they open a .zip file as a folder and copy its items into a folder on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Shell32
{
    public class Shell
    {
        /// <summary>
        /// A folder for an existing directory or .zip file, else null as the shell gives.
        /// </summary>
        public Folder NameSpace(object vDir)
        {
            string path = vDir as string;
            if (path == null)
            {
                return null;
            }
            if (Directory.Exists(path))
            {
                return new Folder(path, false);
            }
            if (File.Exists(path) && string.Equals(Path.GetExtension(path), ".zip", StringComparison.OrdinalIgnoreCase))
            {
                return new Folder(path, true);
            }
            return null;
        }
    }

    public class Folder
    {
        private readonly string mPath;
        private readonly bool mIsArchive;

        internal Folder(string path, bool isArchive)
        {
            mPath = path;
            mIsArchive = isArchive;
        }

        /// <summary>
        /// The top-level items: for an archive, the first path segment of each entry.
        /// </summary>
        public FolderItems Items()
        {
            List<string> names;
            if (mIsArchive)
            {
                using (ZipArchive archive = ZipFile.OpenRead(mPath))
                {
                    names = archive.Entries
                        .Select(entry => entry.FullName.Replace('\\', '/').Split('/')[0])
                        .Where(name => name.Length > 0)
                        .Distinct()
                        .ToList();
                }
            }
            else
            {
                names = Directory.GetFileSystemEntries(mPath).Select(Path.GetFileName).ToList();
            }
            return new FolderItems(this, names);
        }

        /// <summary>
        /// Copies the items of an archive folder, with everything under them, into this folder.
        /// Existing files are replaced, as with the option "yes to all" (16).
        /// </summary>
        public void CopyHere(object vItem, object vOptions)
        {
            FolderItems items = vItem as FolderItems;
            if (items == null || !items.Parent.mIsArchive || mIsArchive)
            {
                throw new ArgumentException("only items of a zip folder can be copied into a folder");
            }
            string root = Path.GetFullPath(mPath);
            using (ZipArchive archive = ZipFile.OpenRead(items.Parent.mPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string name = entry.FullName.Replace('\\', '/');
                    if (!items.Names.Contains(name.Split('/')[0]))
                    {
                        continue;
                    }
                    string target = Path.GetFullPath(Path.Combine(root, name.Replace('/', Path.DirectorySeparatorChar)));
                    if (!target.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                    {
                        throw new IOException("the archive entry " + entry.FullName + " lies outside the folder");
                    }
                    if (name.EndsWith("/", StringComparison.Ordinal))
                    {
                        Directory.CreateDirectory(target);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }

    public class FolderItems
    {
        internal FolderItems(Folder parent, List<string> names)
        {
            Parent = parent;
            Names = names;
        }

        internal Folder Parent { get; private set; }
        internal List<string> Names { get; private set; }

        public int Count { get { return Names.Count; } }
    }
}
