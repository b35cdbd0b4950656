using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace IxviRio.Common.Core
{
    /// <summary>
    /// Simple un-marshaller for Task continuations.
    /// This is mostly valid for desktop PCL profile,
    /// primarily because .NET Standard Task will already un-marshal itself before executing the continuation
    /// </summary>
    public struct SynchronizationContextRemover : INotifyCompletion
    {
        public bool IsCompleted
        {
            // With no context there is nothing to leave, so await continues inline.
            get { return SynchronizationContext.Current == null; }
        }

        public void OnCompleted(Action continuation)
        {
            var prevContext = SynchronizationContext.Current;
            try
            {
                // Runs the continuation with no context, so later awaits in it do not post back to
                // the UI thread.
                SynchronizationContext.SetSynchronizationContext(null);
                continuation();
            }
            finally
            {
                // Restores the caller's context even when the continuation throws.
                SynchronizationContext.SetSynchronizationContext(prevContext);
            }
        }

        public SynchronizationContextRemover GetAwaiter()
        {
            // The struct is its own awaiter, so it can be awaited directly.
            return this;
        }

        public void GetResult()
        {
        }
    }
}
