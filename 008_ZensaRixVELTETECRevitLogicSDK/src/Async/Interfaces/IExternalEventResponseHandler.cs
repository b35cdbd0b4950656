/*
 * Receives an external event's outcome: a result, an exception, or a cancellation.
 */
using System;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Async.Interfaces
{
    public interface IExternalEventResponseHandler<in TResponse>
    {
        void SetResult(TResponse response);

        void ThrowException(Exception exception);

        void Cancel();
    }
}
