using System;
using System.Globalization;

namespace Telmelia.BIM.Shared.Process
{
    /// <summary>
    /// Builds the arguments for a process that reads them with an ArgumentReader of the same
    /// separator. Numbers are written in the invariant culture.
    /// </summary>
    public sealed class ArgumentWriter : ArgumentHelper
    {
        public ArgumentWriter(char separator)
            : base(separator)
        {
        }

        /// <summary>
        /// Adds an argument as it is.
        /// </summary>
        public void AddParameter(string argument)
        {
            ArgumentList.Add(argument ?? throw new ArgumentNullException(nameof(argument)));
        }

        public void AddStringParameter(string name, string value)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (value == null) throw new ArgumentNullException(nameof(value));

            ArgumentList.Add(name + Separator + value);
        }

        public void AddIntParameter(string name, int value)
        {
            AddStringParameter(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public void AddDoubleParameter(string name, double value)
        {
            AddStringParameter(name, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public void AddBoolParameter(string name, bool value)
        {
            AddStringParameter(name, value ? "true" : "false");
        }
    }
}
