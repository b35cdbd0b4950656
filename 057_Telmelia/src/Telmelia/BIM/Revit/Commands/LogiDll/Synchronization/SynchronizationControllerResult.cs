/*
 * Holds the immutable outcome of a synchronization run: a result type and a message that is never
 * null.
 */
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationControllerResult
    {
        /// <summary>
        /// When no message is given, an empty string is used instead.
        /// </summary>
        public SynchronizationControllerResult(SynchronizationControllerResultType resultType)
            : this(resultType, message: string.Empty)
        {
        }

        public SynchronizationControllerResult(SynchronizationControllerResultType resultType, string message)
        {
            this.ResultType = resultType;
            this.Message = message ?? throw new ArgumentNullException(nameof(message));
        }

        public SynchronizationControllerResultType ResultType { get; }

        public string Message { get; }
    }
}
