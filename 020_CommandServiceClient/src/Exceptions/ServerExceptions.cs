using System;

namespace CommandServiceClient.Exceptions
{
    /// <summary>
    /// The server (or the accelerator) could not be reached.
    /// </summary>
    public class ServerCommunicationException : Exception
    {
        public ServerCommunicationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The server answered with a fault that has no more specific exception.
    /// </summary>
    public class ServerDataException : Exception
    {
        public ServerDataException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The model is not on the server.
    /// </summary>
    public class ServerModelMissingException : Exception
    {
        public ServerModelMissingException()
        {
        }
    }

    /// <summary>
    /// Reports a model lock database failure, with its kind in ExType.
    /// </summary>
    public class ServerModelLockDBException : Exception
    {
        public enum ExceptionType
        {
            Unknown,
            Missing,
            Corrupted
        }

        public ServerModelLockDBException(string errMsg, ExceptionType eType) : base(errMsg)
        {
            ExType = eType;
        }

        public ExceptionType ExType { get; set; }
    }

    /// <summary>
    /// The model is locked by another user.
    /// </summary>
    public class ServerModelLockBusyException : Exception
    {
        public ServerModelLockBusyException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The command was skipped; it passes the retry and fault handling unchanged.
    /// </summary>
    public class ServerCommandSkippedException : Exception
    {
        public ServerCommandSkippedException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The destination file exists and overwriting was not asked for.
    /// </summary>
    public class DestinationPathExistsException : Exception
    {
        public DestinationPathExistsException(string path) : base(path)
        {
        }
    }

    /// <summary>
    /// No server was given.
    /// </summary>
    public class ServerNotSpecifiedException : Exception
    {
        public ServerNotSpecifiedException()
        {
        }
    }
}
