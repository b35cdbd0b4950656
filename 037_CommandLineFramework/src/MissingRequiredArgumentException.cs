using System;
using System.Runtime.Serialization;

namespace CommandLineFramework
{
  /// <summary>
  /// The exception that gets thrown when a required parameter is missing.
  /// </summary>
  public class MissingRequiredArgumentException : CommandFrameworkException
  {
    #region Init

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingRequiredArgumentException"/> class.
    /// </summary>
    public MissingRequiredArgumentException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingRequiredArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public MissingRequiredArgumentException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingRequiredArgumentException"/> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public MissingRequiredArgumentException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingRequiredArgumentException"/> class.
    /// </summary>
    /// <param name="info">The info.</param>
    /// <param name="context">The context.</param>
    public MissingRequiredArgumentException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion
  }
}
