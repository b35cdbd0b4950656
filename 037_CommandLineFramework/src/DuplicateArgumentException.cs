using System;
using System.Runtime.Serialization;

namespace CommandLineFramework
{
  /// <summary>
  /// The exception that gets called when a duplicate argument gets found.
  /// </summary>
  public class DuplicateArgumentException : CommandFrameworkException
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateArgumentException"/> class.
    /// </summary>
    public DuplicateArgumentException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public DuplicateArgumentException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public DuplicateArgumentException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DuplicateArgumentException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public DuplicateArgumentException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
}
