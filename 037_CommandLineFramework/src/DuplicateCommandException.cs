using System;
using System.Runtime.Serialization;

namespace CommandLineFramework
{
  /// <summary>
  /// The exception that gets called when a duplicate command gets found.
  /// </summary>
  public class DuplicateCommandException : CommandFrameworkException 
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateCommandException"/> class.
    /// </summary>
    public DuplicateCommandException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateCommandException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public DuplicateCommandException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateCommandException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public DuplicateCommandException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateCommandException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public DuplicateCommandException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
}
