using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Async.Interfaces;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Async
{
    /// <summary>
    /// Runs work on the host's API context from anywhere (a modeless window, another thread): the
    /// work is queued, an external event is raised, and the host runs the queue when it can. The
    /// returned task ends with the work's result, exception or cancellation.
    /// </summary>
    public static class RevitTask
    {
        private static readonly RequestHandler Handler = new RequestHandler();
        private static ExternalEvent _externalEvent;

        /// <summary> Creates the external event; call it in the add-in's start-up. </summary>
        public static void Initialize(UIControlledApplication application)
        {
            _externalEvent = _externalEvent ?? ExternalEvent.Create(Handler);
        }

        public static Task RunAsync(Action action) => RunAsync(_ =>
        {
            action();
            return true;
        });

        public static Task<TResult> RunAsync<TResult>(Func<UIApplication, TResult> function)
        {
            if (_externalEvent == null)
                throw new InvalidOperationException("RevitTask.Initialize must run first, in the add-in's start-up.");

            var response = new TaskResponseHandler<TResult>();
            Handler.Requests.Enqueue(application =>
            {
                try
                {
                    response.SetResult(function(application));
                }
                catch (OperationCanceledException)
                {
                    response.Cancel();
                }
                catch (Exception exception)
                {
                    response.ThrowException(exception);
                }
            });
            _externalEvent.Raise();
            return response.Task;
        }

        private class RequestHandler : IExternalEventHandler
        {
            public ConcurrentQueue<Action<UIApplication>> Requests { get; } = new ConcurrentQueue<Action<UIApplication>>();

            public void Execute(UIApplication app)
            {
                while (Requests.TryDequeue(out var request))
                    request(app);
            }

            public string GetName() => nameof(RevitTask);
        }

        private class TaskResponseHandler<TResponse> : IExternalEventResponseHandler<TResponse>
        {
            private readonly TaskCompletionSource<TResponse> _completion = new TaskCompletionSource<TResponse>();

            public Task<TResponse> Task => _completion.Task;

            public void SetResult(TResponse response) => _completion.TrySetResult(response);

            public void ThrowException(Exception exception) => _completion.TrySetException(exception);

            public void Cancel() => _completion.TrySetCanceled();
        }
    }
}
