/*
 * Defines the exceptions raised for permission sources. The public base builds its message from
 * the source path plus optional text, and the internal read-failure type wraps the exception that
 * stopped a load. Both are marked serializable and keep the protected serialization constructor,
 * so they can be rebuilt from SerializationInfo.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    #region PermissionSourceException

    /// <summary>
    /// Summary description for PermissionSourceException.
    /// </summary>
    [Serializable()]
    public class PermissionSourceException : ApplicationException
    {
        /// <summary>
        /// The message comes from the path and the given text, and no inner exception is attached.
        /// </summary>
        public PermissionSourceException(string permSrcPath, string exceptionMsg)
            : base(BuildExceptionMessage(permSrcPath, exceptionMsg, null))
        {

        }

        /// <summary>
        /// The cause is kept as InnerException, but the text is null here, so the message holds
        /// only the "PermissionSource : " prefix and the path.
        /// </summary>
        public PermissionSourceException(string permSrcPath, Exception exception)
            : base(BuildExceptionMessage(permSrcPath, null, exception), exception)
        {

        }

        /// <summary>
        /// The message comes from the path and the text, and the cause is also kept as
        /// InnerException.
        /// </summary>
        public PermissionSourceException(string permSrcPath, string exceptionMsg, Exception exception)
            : base(BuildExceptionMessage(permSrcPath, exceptionMsg, exception), exception)
        {

        }

        /// <summary>
        /// This constructor and the message-only one skip BuildExceptionMessage, so their text has
        /// no path prefix.
        /// </summary>
        public PermissionSourceException() { /* nothing to do */ }

        public PermissionSourceException(string message) : base(message) { }

        protected PermissionSourceException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        private static string BuildExceptionMessage(string permSrcPath, string exceptionMsg, Exception exception)
        {
            // A null path concatenates as an empty string, giving just "PermissionSource : ".
            string targetMessage = "PermissionSource : " + permSrcPath;

            if (exceptionMsg != null)
            {
                // For example, path "p" and text "t" give "PermissionSource : p |
                // ExceptionMessage:[t]".
                targetMessage += " | ExceptionMessage:[" + exceptionMsg + "]";
            }

            return targetMessage;
        }
    }

    #endregion //PermissionSourceException

    #region PermissionSourceReadFailedException

    /// <summary>
    /// failed to read all
    /// </summary>
    [Serializable()]
    internal class PermissionSourceReadFailedException : PermissionSourceException
    {
        /// <summary>
        /// The loader throws this when parsing fails for any reason other than detected corruption,
        /// with the original exception as the cause.
        /// </summary>
        public PermissionSourceReadFailedException(string permSrcPath, Exception innerException)
            : base(permSrcPath, innerException) { /* nothing to do */ }

        public PermissionSourceReadFailedException()
            : base() { /* nothing to do */ }

        public PermissionSourceReadFailedException(string message)
            : base(message) { /* nothing to do */ }

        protected PermissionSourceReadFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context) { /* nothing to do */ }
    }

    #endregion //PermissionSourceReadFailedException

}
