/*
 * Unpacks a zip archive into a new temporary folder and hands that folder to a subclass, which
 * builds the ProjectExportInstance from the extracted files. The archive is closed before
 * ReadFromFolder runs, so subclasses see only plain files on disk.
 */
using System;
using System.IO;
using System.IO.Compression;
using Telmelia.BIM.Revit.Core.Pathes;

namespace Telmelia.BIM.Revit.Elevation.Import
{
	public abstract class ProjectImporter
	{
		protected abstract ProjectExportInstance ReadFromFolder(string folderLocation);

		public ProjectExportInstance ReadFromFile(string filename)
		{
			if (filename == null) 
				throw new ArgumentNullException(nameof(filename));
			if (!File.Exists(filename))
				throw new FileNotFoundException(nameof(filename), filename);

			string contentLocation = TempPathManager.CreateUniqueTempDirectory();
			// The trailing separator makes the prefix test below reject sibling folders whose
			// names merely begin with the same text.
			string contentRoot = Path.GetFullPath(contentLocation).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

			using (ZipArchive archive= ZipFile.Open(filename, ZipArchiveMode.Read))
			{
				foreach (ZipArchiveEntry entry in archive.Entries)
				{
					if (string.IsNullOrEmpty(entry.Name))
						continue;

					string directory= ValidateDirectory(entry.FullName ,Path.DirectorySeparatorChar.ToString());
					string fileName = Path.Combine(contentLocation,directory);
					// Entries that resolve outside the folder are skipped: with root C:\T\a1\ the
					// entry ../x.txt resolves to C:\T\x.txt and is dropped.
					if (!Path.GetFullPath(fileName).StartsWith(contentRoot, StringComparison.OrdinalIgnoreCase))
						continue;

					string directoryName = Path.GetDirectoryName(fileName);
					
					if (directoryName != null && !Directory.Exists(directoryName))
						Directory.CreateDirectory(directoryName);
					
					entry.ExtractToFile(fileName);
				}
			}
			
			return ReadFromFolder(contentLocation);
		}

		private static string ValidateDirectory(string directory,string directorySeperator)
		{
			// Maps both slash kinds, single or doubled, to the given separator.
			return directory.Replace(@"//",directorySeperator).Replace(@"/",directorySeperator).Replace(@"\\",directorySeperator).Replace(@"\",directorySeperator);
		}
	}
}
