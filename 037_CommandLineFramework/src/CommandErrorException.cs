using System;
using CommandLineFramework.Resources;
using System.Resources;

namespace CommandLineFramework
{
  /// <summary>
  /// The exception that is thrown when a command has an error.
  /// </summary>
  public class CommandErrorException : CommandException
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CommandErrorException"/> class.
    /// </summary>
    public CommandErrorException()
      : base(string.Format(LocalStrings.Error, LocalStrings.UnknownError))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandErrorException"/> class.
    /// </summary>
    /// <param name="errorMessage">The error message.</param>
    public CommandErrorException(string errorMessage)
      : base(string.Format(LocalStrings.Error, errorMessage))
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandErrorException"/> class.
    /// </summary>
    /// <param name="errorMessage">The error message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CommandErrorException(string errorMessage, Exception innerException)
      : base(string.Format(LocalStrings.Error, errorMessage), innerException)
    {
    }
  }
}
