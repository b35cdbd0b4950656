using System;
using System.Collections.Generic;
using CommandLineFramework.Resources;

namespace CommandLineFramework 
{
  /// <summary>
  /// Decorates a class as a command.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public class CommandAttribute : ArgumentAttribute
  {
    #region Properties

    /// <summary>
    /// Gets the command that this represents.
    /// </summary>
    /// <value>The type of the command.</value>
    public Type CommandType { get; internal set; }

    #endregion

    #region Initialization

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandAttribute"/> class.
    /// </summary>
    /// <param name="names">The name(s) of the command.</param>
    /// <param name="properties">The commandproperties.</param>
    public CommandAttribute(string names, ArgumentProperties properties)
      : base(names, properties)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandAttribute"/> class.
    /// </summary>
    /// <param name="names">The name(s) of the command.</param>
    public CommandAttribute(string names)
      : base(names)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandAttribute"/> class.
    /// </summary>
    public CommandAttribute()
      : base(null, null)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets the argument identifier.
    /// </summary>
    /// <value>The argument identifier.</value>
    protected override string ArgumentIdentifier
    {
      get
      {
        // Commands are typed without a prefix, so ToString and EnteredString show the bare command
        // name.
        return string.Empty;
      }
    }

    #endregion

    #region Functionality

    /// <summary>
    /// Attempts to parse this argument from a collection of arguments.
    /// </summary>
    /// <param name="arguments">The collection of arguments to parse.</param>
    /// <returns>
    /// <see langword="true"/> if this argument was parsed successfully; otherwise, <see langword="false"/>.
    /// </returns>
    public override bool Parse(ref List<string> arguments)
    {
      // A word starting with the option identifier is never treated as a command name. A command
      // with no Name never matches anything.
      if (Name == null || arguments == null || arguments.Count == 0 || arguments[0].StartsWith(LocalStrings.ArgumentIdentifier))
      {
        return false;
      }

      // The whole word is compared, with no prefix stripped, because commands carry no identifier.
      // Only the matched command word is consumed; its options are left in the list.
      if (Equals(arguments[0]))
      {
        arguments.RemoveAt(0);
        return true;
      }

      return false;
    }

    #endregion
  }
}
