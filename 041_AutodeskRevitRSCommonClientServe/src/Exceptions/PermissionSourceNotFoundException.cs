/*
 * Declares the exception raised when a permission source cannot be found, built on
 * PermissionSourceException; it adds no state and only forwards its arguments to base
 * constructors.
 */
using System;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions
{
    [Serializable]
    public class PermissionSourceNotFoundException : PermissionSourceException
    {
        #region Constructor

        #region without ErrMessages
        /// <summary>
        /// Forwards the path with the fixed text "PermissionSourceNotFoundException" as the error
        /// message.
        /// </summary>
        public PermissionSourceNotFoundException(string permSrcPath) :
            base(permSrcPath, "PermissionSourceNotFoundException")
        { }
        #endregion

        #region with ErrMessages
        public PermissionSourceNotFoundException(string permSrcPath, string errMsg) :
            base(permSrcPath, errMsg)
        { }
        #endregion

        #region required constructors for [Serializable]
        public PermissionSourceNotFoundException()
        { }
        /// <summary>
        /// Both two-argument overloads take a string first; a string second argument selects the
        /// path-and-message overload, while an Exception selects this one.
        /// </summary>
        public PermissionSourceNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        { }
        protected PermissionSourceNotFoundException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #endregion
    }
}
