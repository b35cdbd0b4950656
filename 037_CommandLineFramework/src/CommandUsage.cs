using System;
using CommandLineFramework.Resources;

namespace CommandLineFramework
{
  // Each project must define its own UsageCommandAttribute because of
  // the way the assembly is searched for commands.
  internal class UsageCommandAttribute : CommandAttribute
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="UsageCommandAttribute"/> class.
    /// </summary>
    public UsageCommandAttribute()
      : base(LocalStrings.ArgumentUsage)
    {
    }
  }

  /// <summary>
  /// Provides a command named 'usage' to show how to use a particular
  /// program.
  /// </summary>
  [UsageCommand]
  public class CommandUsage : Command
  {
    #region Properties

    /// <summary>
    /// Gets or sets the usage.
    /// </summary>
    /// <value>The usage.</value>
    public string Usage { get; set; }

    #endregion

    #region Command

    /// <summary>
    /// Executes the command.
    /// </summary>
    protected override void ExecuteCommand()
    {
      // If Usage was never set, nothing is printed, not even an empty line.
      if (string.IsNullOrEmpty(Usage))
      {
        return;
      }

      Console.WriteLine(Usage);
    }

    #endregion
  }
}
