using System;

namespace CommandLineFramework
{
  /// <summary>
  /// Describes the properties of an argument.
  /// </summary>
  [Flags]
  public enum ArgumentProperties
  {
    /// <summary>
    /// No special properties.
    /// </summary>
    None = 0,

    /// <summary>
    /// The argument is required.
    /// </summary>
    Required = 1,

    /// <summary>
    /// The argument's name is case sensitive.
    /// </summary>
    CaseSensitive = 2,

    /// <summary>
    /// The argument does not require a name; it is positional.
    /// </summary>
    NameNotRequired = 4,

    /// <summary>
    /// The argument may take more than one value.
    /// </summary>
    MultipleValue = 8,
  }
}
