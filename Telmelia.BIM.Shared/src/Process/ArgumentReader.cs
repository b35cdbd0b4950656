using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Telmelia.BIM.Shared.Process
{
    /// <summary>
    /// Reads the arguments an ArgumentWriter of the same separator wrote. Names are matched
    /// ignoring case; the first match wins.
    /// </summary>
    public sealed class ArgumentReader
    {
        private readonly char _separator;

        public ArgumentReader(string[] args, char separator)
        {
            if (args == null) throw new ArgumentNullException(nameof(args));

            Arguments = args.ToList();
            _separator = separator;
        }

        /// <summary>
        /// Every argument as given.
        /// </summary>
        public IList<string> Arguments { get; }

        /// <summary>
        /// The value of a named parameter, or defaultValue when it is absent.
        /// </summary>
        public string GetStringParameter(string name, string defaultValue)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));

            var prefix = name + _separator;
            var argument = Arguments.FirstOrDefault(arg => arg.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
            return argument == null ? defaultValue : argument.Substring(prefix.Length);
        }

        /// <summary>
        /// defaultValue also when the value is no whole number.
        /// </summary>
        public int GetIntParameter(string name, int defaultValue)
        {
            int value;
            return int.TryParse(GetStringParameter(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                ? value
                : defaultValue;
        }
    }
}
