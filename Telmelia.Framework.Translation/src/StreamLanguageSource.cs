using System;
using System.IO;

namespace Telmelia.Framework.Translation
{
    /// <summary>
    /// Reads a translation file from a stream at once; the stream stays open.
    /// </summary>
    public class StreamLanguageSource : LanguageSource
    {
        public StreamLanguageSource(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));

            Translations = new StreamSourceReader().LoadFromStream(stream);
        }
    }
}
