/*
 * Resolves a configured file name to an existing file. A rooted name that exists is returned
 * unchanged; otherwise the name is combined with the root directory and kept only if that file
 * exists.
 */
using System.IO;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class PathBuilder
    {
        public bool BuildFilename(string rootDirectory, string filename, out string generatedFilename)
        {
            if (filename != null && Path.IsPathRooted(filename) && File.Exists(filename))
            {
                generatedFilename = filename;
                return true;
            }

            if (rootDirectory != null && filename != null)
            {
                var combinedFilename = Path.Combine(rootDirectory, filename);
                if (combinedFilename != null && File.Exists(combinedFilename))
                {
                    generatedFilename = combinedFilename;
                    return true;
                }
            }

            // Null input, or a file found under neither path, yields false with a null result, and
            // callers then skip that image.
            generatedFilename = null;
            return false;
        }
    }
}
