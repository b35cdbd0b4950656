/*
 * Defines an exception for lock database failures that carries an ExceptionType category alongside
 * the message. Only the message-and-type constructor sets ExType; every other constructor leaves
 * it at Unknown.
 */
using System;

namespace CommandServiceClient.Exceptions
{
    public class ServerAdminLockDBException : System.Exception
    {
        public enum ExceptionType
        {
            Unknown,
            Missing,
            Corrupted,
            Contention
        }

        public ServerAdminLockDBException(string errMsg, ExceptionType eType)
            : base(errMsg)
        {
            ExType = eType;
        }

        public ServerAdminLockDBException()
        {
        }

        public ServerAdminLockDBException(string message) : base(message)
        {
        }

        public ServerAdminLockDBException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        protected ServerAdminLockDBException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Defaults to Unknown, the enum's first and zero value, unless set by the constructor or
        /// assigned afterwards.
        /// </summary>
        public ExceptionType ExType { get; set; }
    }
}
