using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Telmelia.Framework.Translation
{
    /// <summary>
    /// Reads a Localizable.strings file: entries "text" = "translation"; with the escapes \" \\
    /// \n \t, comments /* ... */ and // ... . A later entry for a text replaces an earlier one.
    /// </summary>
    public class StreamSourceReader
    {
        public IDictionary<string, string> LoadFromStream(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));

            string content;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
                content = reader.ReadToEnd();

            var translations = new Dictionary<string, string>();
            int position = 0;
            while (SkipSpaceAndComments(content, ref position))
            {
                var key = ReadString(content, ref position);
                Expect(content, ref position, '=');
                var value = ReadString(content, ref position);
                Expect(content, ref position, ';');
                translations[key] = value;
            }
            return translations;
        }

        /// <summary>
        /// False at the end of the content.
        /// </summary>
        private static bool SkipSpaceAndComments(string content, ref int position)
        {
            while (position < content.Length)
            {
                if (char.IsWhiteSpace(content[position]))
                {
                    position++;
                }
                else if (string.CompareOrdinal(content, position, "/*", 0, 2) == 0)
                {
                    int end = content.IndexOf("*/", position + 2, StringComparison.Ordinal);
                    if (end < 0) throw Error(position, "Unclosed comment");
                    position = end + 2;
                }
                else if (string.CompareOrdinal(content, position, "//", 0, 2) == 0)
                {
                    int end = content.IndexOf('\n', position);
                    position = end < 0 ? content.Length : end + 1;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private static void Expect(string content, ref int position, char expected)
        {
            if (!SkipSpaceAndComments(content, ref position) || content[position] != expected)
                throw Error(position, $"'{expected}' expected");
            position++;
        }

        private static string ReadString(string content, ref int position)
        {
            Expect(content, ref position, '"');
            var text = new StringBuilder();
            for (; position < content.Length; position++)
            {
                char c = content[position];
                if (c == '"')
                {
                    position++;
                    return text.ToString();
                }
                if (c == '\\' && ++position < content.Length)
                {
                    c = content[position];
                    text.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c == 'r' ? '\r' : c);
                    continue;
                }
                text.Append(c);
            }
            throw Error(position, "Unclosed string");
        }

        private static FormatException Error(int position, string message)
        {
            return new FormatException($"{message} at character {position}.");
        }
    }
}
