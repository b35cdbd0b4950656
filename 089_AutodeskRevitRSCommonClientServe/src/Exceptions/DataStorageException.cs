/*
 * Defines an abstract exception base for data-storage errors and a concrete system-error subclass.
 * Every base constructor writes the new instance to the log through LogUtils. The subclass only
 * forwards to the base constructors, so it is logged in the same way.
 */
using System;
using System.Runtime.Serialization;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Exceptions
{
    [Serializable]
    public abstract class DataStorageException : System.Exception
    {
        public DataStorageException(string errMsg)
            : this(errMsg, null)
        {
            LogUtils.LogMessage(this);
        }

        public DataStorageException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {
            LogUtils.LogMessage(this);
        }

        public DataStorageException()
        {
            LogUtils.LogMessage(this);
        }

        /// <summary>
        /// Runs when a serialized exception is rebuilt, so a deserialized copy is logged again
        /// where it arrives.
        /// </summary>
        protected DataStorageException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            LogUtils.LogMessage(this);
        }
    }

    [Serializable]
    public class DataStorageSystemException : DataStorageException
    {
        /// <summary>
        /// Forwarding keeps the message and inner exception, so the base logs them together.
        /// </summary>
        public DataStorageSystemException(string errMsg, Exception innerException)
            : base(errMsg, innerException)
        {
        }

        public DataStorageSystemException(string errMsg)
            : this(errMsg, null)
        {
        }

        public DataStorageSystemException()
        {
        }

        protected DataStorageSystemException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
