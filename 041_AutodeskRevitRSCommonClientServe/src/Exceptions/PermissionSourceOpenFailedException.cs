using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    /// <summary>
    /// Thrown in case of open permission source failure.
    /// </summary>
    [Serializable]
    public class PermissionSourceOpenFailedException : 
        PermissionSourceException
    {
        /// <summary>
        /// Permission source open failed exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        public PermissionSourceOpenFailedException(string permSrcPath)
            : base(permSrcPath, "PermissionSourceOpenFailedException")
        {
        }

        /// <summary>
        /// Permission source open failed exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        /// <param name="errMsg">The error message describes the exception.</param>
        public PermissionSourceOpenFailedException(string permSrcPath, String errMsg)
            : base(permSrcPath, errMsg)
        {
        }

        /// <summary>
        /// Permission source open failed exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        public PermissionSourceOpenFailedException()
            : base()
        {
        }

        /// <summary>
        /// Permission source open failed exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        /// <param name="message">Error message to attach the exception.</param>
        /// <param name="innerException">The exception to nest in the new connection exception.</param>
        public PermissionSourceOpenFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Permission source open failed exception constructor.
        /// </summary>
        /// <param name="info">Serialization info for the exception.</param>
        /// <param name="context">Streaming context.</param>
        protected PermissionSourceOpenFailedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
