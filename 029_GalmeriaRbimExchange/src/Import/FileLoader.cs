/*
 * Reads the whole file at the given path as text and rejects a null path.
 */
using System.IO;

namespace Galmeria.RbimExchange.Import
{
    public sealed class FileLoader
    {
        public string Load(string filePath)
        {
            Guard.ThrowIf.Argument.IsNull(filePath, nameof(filePath));

            return File.ReadAllText(filePath);
        }
    }
}
