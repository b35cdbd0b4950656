/*
 * Reads a stream from its current position to the end into a new byte array through an in-memory
 * copy.
 */
using System.IO;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Extensions
{
    public static class StreamExtensions
    {
        public static byte[] ToByteArray(this Stream stream)
        {
            using(var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
