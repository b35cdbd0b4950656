/*
 * Runs file conversions one at a time on a single long-running background task. Callers pass
 * Convert a request, the operation to report status on, and success and failure callbacks. That
 * tuple goes into a blocking collection, which Process drains in arrival order. For each item,
 * Process marks the operation as Converting, calls the converter, and hands the string result or
 * the thrown exception to the matching callback. Dispose cancels the shared token, which ends the
 * consuming loop.
 */
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener
{
    internal class ConvertingQueue : IDisposable
    {
        /// <summary>
        /// Each item holds the request, the operation to report on, the success callback and the
        /// failure callback, read back in Process as Item1 to Item4.
        /// </summary>
        private readonly BlockingCollection<Tuple<ConverterRequest, IOperationBuilder, Action<string>, Action<Exception>>> _queue =
            new BlockingCollection<Tuple<ConverterRequest, IOperationBuilder, Action<string>, Action<Exception>>>();
        private readonly CancellationToken _ct;
        private readonly CancellationTokenSource _cancellationTokenSource;
        private readonly Task _processingTask;

        public ConvertingQueue(ICadFarmConverter converter)
        {
            Converter = converter;
            _cancellationTokenSource = new CancellationTokenSource();
            _ct = _cancellationTokenSource.Token;
            // LongRunning gives the consumer its own thread, since it blocks waiting on the
            // collection for the queue's whole lifetime.
            _processingTask = Task.Factory.StartNew(Process, _ct, TaskCreationOptions.LongRunning,  TaskScheduler.Default);    
        }

        public ICadFarmConverter Converter { get; }

        public void Convert(ConverterRequest request, IOperationBuilder operation, Action<string> successAction, Action<Exception> failedAction)
        {
            _queue.Add(new Tuple<ConverterRequest, IOperationBuilder, Action<string>, Action<Exception>>(request, operation, successAction, failedAction), _ct);
        }

        private void Process()
        {
            try
            {
                // GetConsumingEnumerable waits while the collection is empty and throws
                // OperationCanceledException once the token is cancelled; the outer catch swallows
                // that so the task ends quietly.
                foreach (var tuples in _queue.GetConsumingEnumerable(_ct))
                {
                    // The per-item catch keeps one failed item from stopping the loop; an
                    // exception thrown by the success callback itself also ends up in the failure
                    // callback.
                    try
                    {
                        tuples.Item2.ChangeStatus(ServerOperationStatus.Converting);
                        var converting = Converter.Convert(tuples.Item1);
                        tuples.Item3(converting);
                    }
                    catch (Exception e)
                    {
                        tuples.Item4(e);
                    }
                }
            }
            catch (OperationCanceledException) { }
        }

        public void Dispose()
        {
            // Cancelling first lets the consumer leave its blocking wait through the token before
            // the collection is disposed.
            _cancellationTokenSource.Cancel();
            _queue?.Dispose();
        }
    }
}
