using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    /// <summary>
    /// Thrown in case of permission source has been opened.
    /// </summary>
    [Serializable]
    public class PermissionSourceHasOpenedException :
        PermissionSourceException
    {
        /// <summary>
        /// Permission source has opened exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        public PermissionSourceHasOpenedException(string permSrcPath)
            : base(permSrcPath, "PermissionSourceHasOpenedException")
        {
        }

        /// <summary>
        /// Permission source has opened exception constructor.
        /// </summary>
        /// <param name="permSrcPath">The permission source path.</param>
        /// <param name="errMsg">The error message describes the exception.</param>
        public PermissionSourceHasOpenedException(string permSrcPath, String errMsg)
            : base(permSrcPath, errMsg)
        {
        }

        /// <summary>
        /// Permission source has opened exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        public PermissionSourceHasOpenedException()
            : base()
        {
        }

        /// <summary>
        /// Permission source has opened exception constructor.
        /// Overrides to get baseline exception type complied with rule of "Provide Default Constructors".
        /// </summary>
        /// <param name="message">Error message to attach the exception.</param>
        /// <param name="innerException">The exception to nest in the new connection exception.</param>
        public PermissionSourceHasOpenedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Permission source has opened exception constructor.
        /// </summary>
        /// <param name="info">Serialization info for the exception.</param>
        /// <param name="context">Streaming context.</param>
        protected PermissionSourceHasOpenedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
