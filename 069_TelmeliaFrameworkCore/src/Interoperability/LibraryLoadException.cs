/*
 * Reports that a native library could not be loaded, keeping its name and the underlying cause.
 */
using System;

namespace Telmelia.Framework.Core.Interoperability
{
    public class LibraryLoadException : Exception
    {
        public string LibraryName { get; }

        public LibraryLoadException(string libraryName, Exception innerException)
            : base($"Failed to load library '{libraryName}'.", innerException)
        {
            LibraryName = libraryName;
        }
    }
}
