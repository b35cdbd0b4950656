/*
 * Reports whether every station file already has color by checking each with
 * TZFImporter.HasColorFromFilename, taking the files from the Octopus station hierarchy or from a
 * given list.
 */
using System.Collections.Generic;
using TZF.Net;

namespace Tzf.Net
{
	static class Utils
	{
		public static bool AllScansStationHaveAlreadyBeenColorized(string aFilePath)
		{
			var lStationHierarchy = Tzf.Net.Communication.Octopus.StationHierarchyFromFile(aFilePath);
			foreach (var ltation in lStationHierarchy)
			{
				if (!TZFImporter.HasColorFromFilename(ltation.FilePath))
				{
					return false; 
				}
			}
			return true; 
		}

		public static bool AllScansStationHaveAlreadyBeenColorized(List<string> aStationFiles)
		{
			// Stops at the first file without color; an empty list yields true.
			foreach (var lfile in aStationFiles)
			{
				if (!TZFImporter.HasColorFromFilename(lfile))
				{
					return false;
				}
			}
			return true;
		}
	}
}
