// Stands in for the transfer options of Azure.Storage.DataMovement (not served by NuGet): the
// settings of one transfer, its progress and its status and failure events, as 079's upload
// sets and reads them.
using System;
using System.Threading.Tasks;

namespace Azure.Storage.DataMovement
{
    public enum StorageResourceCreationMode
    {
        /// <summary>The destination is replaced whatever it held.</summary>
        OverwriteIfExists
    }

    public class TransferProgress
    {
        internal TransferProgress(long? bytesTransferred)
        {
            BytesTransferred = bytesTransferred;
        }

        /// <summary>Bytes sent so far; null unless the bytes are tracked.</summary>
        public long? BytesTransferred { get; }
    }

    public class TransferProgressHandlerOptions
    {
        public IProgress<TransferProgress> ProgressHandler { get; set; }

        public bool TrackBytesTransferred { get; set; }
    }

    public class TransferStatusEventArgs
    {
    }

    public class TransferItemFailedEventArgs
    {
        internal TransferItemFailedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public class TransferOptions
    {
        public StorageResourceCreationMode CreationMode { get; set; }

        public TransferProgressHandlerOptions ProgressHandlerOptions { get; set; }

        /// <summary>The largest piece sent in one request; null leaves it to the blob client.</summary>
        public long? MaximumTransferChunkSize { get; set; }

        /// <summary>Raised when the transfer starts and when it ends.</summary>
        public event Func<TransferStatusEventArgs, Task> TransferStatusChanged;

        /// <summary>Raised when the item fails, with the reason; not when the transfer is cancelled.</summary>
        public event Func<TransferItemFailedEventArgs, Task> ItemTransferFailed;

        internal Task OnTransferStatusChangedAsync()
        {
            return RaiseAsync(TransferStatusChanged, new TransferStatusEventArgs());
        }

        internal Task OnItemTransferFailedAsync(Exception exception)
        {
            return RaiseAsync(ItemTransferFailed, new TransferItemFailedEventArgs(exception));
        }

        private static async Task RaiseAsync<T>(Func<T, Task> handlers, T eventArgs)
        {
            if (handlers == null)
                return;
            foreach (Func<T, Task> handler in handlers.GetInvocationList())
                await handler(eventArgs);
        }
    }
}
