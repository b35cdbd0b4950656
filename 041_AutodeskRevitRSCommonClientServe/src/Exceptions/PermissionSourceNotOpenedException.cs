/*
 * Declares the exception raised when a permission source has not been opened; it derives from
 * PermissionSourceException, holds no state of its own and only forwards constructor arguments.
 */
using System;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    [Serializable]
    public class PermissionSourceNotOpenedException : PermissionSourceException
    {
        #region Constructor

        #region without ErrMessages
        /// <summary>
        /// Uses the class name as the default error message when no message is given.
        /// </summary>
        public PermissionSourceNotOpenedException(string permSrcPath) :
            base(permSrcPath, "PermissionSourceNotOpenedException")
        { }
        #endregion

        #region with ErrMessages
        public PermissionSourceNotOpenedException(string permSrcPath, string errMsg) :
            base(permSrcPath, errMsg)
        { }
        #endregion

        #region required constructors for [Serializable]
        public PermissionSourceNotOpenedException()
        { }
        public PermissionSourceNotOpenedException(string message, Exception innerException)
            : base(message, innerException)
        { }
        /// <summary>
        /// Used by the serialization runtime to rebuild the exception from SerializationInfo,
        /// passing info and context straight to the base.
        /// </summary>
        protected PermissionSourceNotOpenedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #endregion
    }
}
