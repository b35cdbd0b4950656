/*
 * Declares an exception type derived from DataStorageException, with the usual constructors for
 * raising it with or without a message and inner exception, and for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public class MissingRoleEnvironmentVariableException : DataStorageException
    {
        public MissingRoleEnvironmentVariableException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null inner exception.
        /// </summary>
        public MissingRoleEnvironmentVariableException(string errMsg)
            : this(errMsg, null)
        {
        }

        /// <summary>
        /// Uses the base parameterless constructor, so the message is whatever that base default
        /// supplies.
        /// </summary>
        public MissingRoleEnvironmentVariableException()
        {
        }

        /// <summary>
        /// Rebuilds a serialized instance by passing the stored state to the base class.
        /// </summary>
        protected MissingRoleEnvironmentVariableException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
