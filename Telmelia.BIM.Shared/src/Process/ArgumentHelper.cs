using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmelia.BIM.Shared.Process
{
    /// <summary>
    /// A process's command-line arguments. A named parameter is one argument "Name{separator}Value",
    /// e.g. "ProcessId?4711" with the separator '?'; other arguments (switches like "/DEBUG") stand
    /// as they are.
    /// </summary>
    public abstract class ArgumentHelper
    {
        protected ArgumentHelper(char separator)
        {
            Separator = separator;
        }

        public char Separator { get; }

        protected List<string> ArgumentList { get; } = new List<string>();

        /// <summary>
        /// The arguments as one command line, quoted so that the started process gets each
        /// argument back unchanged.
        /// </summary>
        public string AsParameterChain()
        {
            return string.Join(" ", ArgumentList.Select(Quote));
        }

        private static string Quote(string argument)
        {
            if (argument.Length > 0 && argument.IndexOfAny(new[] { ' ', '\t', '\n', '"' }) < 0)
                return argument;

            // Backslashes count only before a quote: doubled there, and the quote escaped.
            var quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in argument)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                quoted.Append(c);
                backslashes = 0;
            }
            quoted.Append('\\', backslashes * 2);
            return quoted.Append('"').ToString();
        }
    }
}
