using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    /// <summary>
    /// Thrown in case of permission source has not controlled by current process.
    /// </summary>
    [Serializable]
    public class PermissionSourceOutOfLockException : 
        PermissionSourceException
    {
        /// <summary>
        /// Permission source out of lock exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        public PermissionSourceOutOfLockException(string permSrcPath)
            : base(permSrcPath, "PermissionSourceOutOfLockException")
        {
        }

        /// <summary>
        /// Permission source out of lock exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        /// <param name="errMsg">The error message describes the exception.</param>
        public PermissionSourceOutOfLockException(string permSrcPath, String errMsg)
            : base(permSrcPath, errMsg)
        {
        }

        /// <summary>
        /// Permission source out of lock exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        public PermissionSourceOutOfLockException()
            : base()
        {
        }

        /// <summary>
        /// Permission source out of lock exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        /// <param name="message">Error message to attach the exception.</param>
        /// <param name="innerException">The exception to nest in the new connection exception.</param>
        public PermissionSourceOutOfLockException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Permission source out of lock exception constructor.
        /// </summary>
        /// <param name="info">Serialization info for the exception.</param>
        /// <param name="context">Streaming context.</param>
        protected PermissionSourceOutOfLockException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
