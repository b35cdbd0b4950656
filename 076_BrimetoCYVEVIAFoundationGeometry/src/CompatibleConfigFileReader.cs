using System;
using System.Collections.Generic;
using System.IO;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// This class supports reading the element configuration files. There are two key types of files – simple and compatible.
    /// <para> 
    /// Compatible files are proprietary, as they support product-specific functionality. Compatible 
    /// records always start with an asterisk (*) as the first character (no space). The second field of the record 
    /// (Catalog) is defined by the 32-character name of the drawing format, used to manage page defaults, 
    /// and rarely appears in simple files. The third field of the record (Category) will contain text specific to user 
    /// cells, used to manage page defaults. The fourth field of the record (Name) can be filled with the name of 
    /// a symbol or a custom macro such as a border.
    /// </para>
    /// <para>
    /// Comment: Lines containing text after a semicolon (;)
    /// Compatible: Lines starting with an asterisk (*)
    /// </para>
    /// </summary>
    public static class CompatibleConfigFileReader
    {
        /// <summary>
        /// The standard field separator character.
        /// </summary>
        public const char FieldSeparator = ',';

        /// <summary>
        /// The comment marker character (that frames a comment until end of line).
        /// </summary>
        private const char CommentMarker = ';';

        /// <summary>
        /// The compatible entry marker.
        /// </summary>
        private const char DefinitionMarker = '*';

        /// <summary>
        /// This method reads and parses the provided compatible symbol data file.
        /// </summary>
        /// <param name="stream"> a stream to the file </param>
        /// <param name="receiver"> a noticing handler that is called after a data block was found </param>
        public static void Read(Stream stream, CompatibleConfigFileDataReceiver receiver)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream), "stream must not be null");
            if (receiver == null) throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            // Disposing the reader also closes the stream that was passed in.
            using (TextReader reader = new StreamReader(stream))
                InternalRead(reader, receiver);
        }

        /// <summary>
        /// This methods reads the next available compatible line of the text file with ignoring all comments. 
        /// </summary>
        /// <param name="reader"> must not be null </param>
        private static void InternalRead(TextReader reader, CompatibleConfigFileDataReceiver receiver)
        {
            string v;
            // The block stays null until the first '*' line, so lines before it are ignored.
            List<string> dataBlock = null;
            while ((v = reader.ReadLine()) != null)
            {
                string s = GetLineContent(v);
                if (s.Length == 0) continue;  // empty/comment line
                // A '*' line ends the previous block and starts a new one; the marker line itself
                // becomes the header.
                if (s[0] == DefinitionMarker)
                {
                    // Blocks are handed to the receiver in file order.
                    PassDataBlock(dataBlock, receiver);
                    dataBlock = new List<string>();
                }

                if (dataBlock != null) dataBlock.Add(s);
            }

            // The last block has no following '*' line, so it is passed after the loop ends.
            PassDataBlock(dataBlock, receiver);
        }

        /// <summary>
        /// This method calls the receiver for the specific data block.
        /// </summary>
        private static void PassDataBlock(List<string> dataBlock, CompatibleConfigFileDataReceiver receiver)
        {
            // A header with no data lines is not passed on.
            if (dataBlock == null || dataBlock.Count < 2) return;   // only 1 + n
            string values = dataBlock[0];
            // The leading '*' is removed. A line holding only '*' gives an empty header.
            string header = values.Length > 1 ? values.Substring(1, values.Length - 1) : string.Empty;
            // The same list instance is given to the receiver, so it holds only the data lines.
            dataBlock.RemoveFirst();    // cleans header but the other entries are still accessable/unchanged
            receiver(header, dataBlock);
        }

        /// <summary>
        /// This method returns the content of the specified raw line string - skips comments.
        /// </summary>
        /// <param name="rawLine"> a raw line </param>
        /// <returns> the clean content of the line except a comment for later interpreation (might be empty string) </returns>
        private static string GetLineContent(string rawLine)
        {
            // Trimming happens before the comment is cut off, so text just before ';' keeps its
            // trailing spaces. A line starting with ';' gives an empty result and is skipped.
            string result = rawLine.Trim();
            int commentStart = result.IndexOf(CommentMarker);
            if (commentStart >= 0) return result.Substring(0, commentStart);
            return result;
        }
    }
}
