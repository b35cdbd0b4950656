using System;

namespace Galmeria.Common.Guard
{
    /// <summary>
    /// Checks that throw when a value breaks the rule the name states, e.g.
    /// <c>ThrowIf.Argument.IsNull(model, nameof(model))</c>.
    /// </summary>
    public static class ThrowIf
    {
        public static ArgumentGuard Argument { get; } = new ArgumentGuard();
        public static VariableGuard Variable { get; } = new VariableGuard();
    }

    /// <summary>
    /// Checks of a method's arguments; a failed check is the caller's fault.
    /// </summary>
    public sealed class ArgumentGuard
    {
        internal ArgumentGuard()
        {
        }

        public void IsNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>Null, or a string or collection without items.</summary>
        public void IsNullOrEmpty(System.Collections.IEnumerable value, string name)
        {
            IsNull(value, name);
            if (!value.GetEnumerator().MoveNext())
            {
                throw new ArgumentException($"Argument '{name}' is empty.", name);
            }
        }
    }

    /// <summary>
    /// Checks of values a method got from elsewhere; a failed check is the method's own fault.
    /// </summary>
    public sealed class VariableGuard
    {
        internal VariableGuard()
        {
        }

        public void IsNull(object value, string name)
        {
            if (value == null)
            {
                throw new InvalidOperationException($"Variable '{name}' is null.");
            }
        }
    }
}

namespace Galmeria
{
    /// <summary>
    /// The same checks reachable as <c>Guard.ThrowIf</c> from every Galmeria namespace.
    /// </summary>
    public static class Guard
    {
        public static class ThrowIf
        {
            public static Common.Guard.ArgumentGuard Argument => Common.Guard.ThrowIf.Argument;
            public static Common.Guard.VariableGuard Variable => Common.Guard.ThrowIf.Variable;
        }
    }
}
