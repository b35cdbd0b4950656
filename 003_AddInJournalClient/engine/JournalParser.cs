using System;
using System.Collections.Generic;
using System.Text;

namespace AddInJournalEngine
{
    /// <summary>
    /// The grammar of an add-in journal line: dotted segments, each "Name(p1,p2,...)", for example
    /// WinformWindow(Form1,Title).WinformTextBox(0,name).SetText(text). Values are encoded so that
    /// the characters of the grammar inside them (. , ( ) and line breaks) do not split them.
    /// </summary>
    public static class JournalParser
    {
        // '&' is first when encoding and last when decoding, so escapes in the text stay as written.
        private static readonly string[,] s_escapes =
        {
            { "&", "&amp;" }, { ".", "&dot;" }, { ",", "&comma;" }, { "(", "&lp;" }, { ")", "&rp;" },
            { "\r", "&cr;" }, { "\n", "&lf;" },
        };

        public static string Encode(string value)
        {
            if (value == null) return null;
            var sb = new StringBuilder(value);
            for (int i = 0; i < s_escapes.GetLength(0); i++)
                sb.Replace(s_escapes[i, 0], s_escapes[i, 1]);
            return sb.ToString();
        }

        public static string Decode(string value)
        {
            if (value == null) return null;
            var sb = new StringBuilder(value);
            for (int i = s_escapes.GetLength(0) - 1; i >= 0; i--)
                sb.Replace(s_escapes[i, 1], s_escapes[i, 0]);
            return sb.ToString();
        }

        /// <summary>"Name(a,b)" gives "Name"; a segment without parameters is its own name.</summary>
        public static string GetMethodName(string segment)
        {
            int open = segment.IndexOf('(');
            return (open < 0 ? segment : segment.Substring(0, open)).Trim();
        }

        /// <summary>
        /// "Name(a,b)" gives the decoded values a and b; "Name()" gives one empty value; a segment
        /// without parentheses gives none.
        /// </summary>
        public static IList<string> GetMethodParameters(string segment)
        {
            var parameters = new List<string>();
            int open = segment.IndexOf('(');
            int close = segment.LastIndexOf(')');
            if (open < 0 || close < open) return parameters;
            foreach (string value in segment.Substring(open + 1, close - open - 1).Split(','))
                parameters.Add(Decode(value));
            return parameters;
        }

        public static IList<string> SplitWithDot(string line)
        {
            return SplitWith(line, '.');
        }

        public static IList<string> SplitWith(string line, char separator)
        {
            return new List<string>(line.Split(separator));
        }

        /// <summary>Joins the segments from index first to index last, both included.</summary>
        public static string CombineWithDot(IList<string> segments, int first, int last)
        {
            var joined = new List<string>();
            for (int i = first; i <= last; i++)
                joined.Add(segments[i]);
            return string.Join(".", joined);
        }
    }
}
