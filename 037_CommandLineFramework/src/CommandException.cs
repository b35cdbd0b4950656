using System;
using System.Runtime.Serialization;

namespace CommandLineFramework
{
  /// <summary>
  /// The exception that is thrown when a command exception occurs.
  /// </summary>
  public class CommandException : Exception
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandException"/> class.
    /// </summary>
    public CommandException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public CommandException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CommandException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public CommandException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
  /// <summary>
  /// The exception that is thrown when usage of a command is wrong.
  /// </summary>
  public class CommandUsageException : CommandException
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandUsageException"/> class.
    /// </summary>
    public CommandUsageException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandUsageException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public CommandUsageException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandUsageException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CommandUsageException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandUsageException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public CommandUsageException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }

  /// <summary>
  /// The exception that is thrown when a command exception occurs.
  /// </summary>
  public class CommandFrameworkException : CommandException
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandFrameworkException"/> class.
    /// </summary>
    public CommandFrameworkException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandFrameworkException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public CommandFrameworkException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandFrameworkException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CommandFrameworkException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandFrameworkException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public CommandFrameworkException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }

  /// <summary>
  /// The exception that is thrown when there is an argument error with a
  /// command.
  /// </summary>
  public class CommandArgumentException : CommandFrameworkException
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandArgumentException"/> class.
    /// </summary>
    public CommandArgumentException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public CommandArgumentException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public CommandArgumentException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandArgumentException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public CommandArgumentException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
}
