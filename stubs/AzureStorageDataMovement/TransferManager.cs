// Stands in for the transfer manager of Azure.Storage.DataMovement (not served by NuGet): starts
// the copy of a local file to a blob and hands it on to Azure.Storage.Blobs, reporting its bytes
// and its failure through the transfer's options. Transfers are not resumed here, so the
// checkpoint store and the providers for resuming are taken and not used.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Azure.Storage.Blobs.Models;
using Azure.Storage.DataMovement.Blobs;

namespace Azure.Storage.DataMovement
{
    public enum TransferErrorMode
    {
        /// <summary>A transfer stops at its first failed item (each transfer here has one item).</summary>
        StopOnAnyFailure
    }

    public class TransferCheckpointStoreOptions
    {
        private TransferCheckpointStoreOptions()
        {
        }

        public static TransferCheckpointStoreOptions CreateLocalStore(string folderPath)
        {
            return new TransferCheckpointStoreOptions();
        }
    }

    public class TransferManagerOptions
    {
        public TransferErrorMode ErrorMode { get; set; }

        /// <summary>Requests sent at once for one transfer; null leaves it to the blob client.</summary>
        public int? MaximumConcurrency { get; set; }

        public List<StorageResourceProvider> ProvidersForResuming { get; set; }

        public TransferCheckpointStoreOptions CheckpointStoreOptions { get; set; }
    }

    public class TransferStatus
    {
        public bool HasFailedItems { get; internal set; }
    }

    public class TransferOperation
    {
        private readonly CancellationTokenSource cancellation;

        internal TransferOperation(CancellationToken cancellationToken)
        {
            cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        }

        public TransferStatus Status { get; } = new TransferStatus();

        internal CancellationToken CancellationToken => cancellation.Token;

        internal Task Completion { get; set; }

        /// <summary>
        /// Waits until the transfer has ended: done, failed (see Status) or stopped by cancellation,
        /// which the token given here asks for too. A failed or cancelled transfer does not throw.
        /// </summary>
        public async Task WaitForCompletionAsync(CancellationToken cancellationToken = default)
        {
            using (cancellationToken.Register(cancellation.Cancel))
                await Completion;
        }
    }

    public class TransferManager
    {
        private readonly TransferManagerOptions options;

        public TransferManager(TransferManagerOptions options)
        {
            this.options = options ?? new TransferManagerOptions();
        }

        /// <summary>Starts copying a local file to a blob; the copy goes on after this returns.</summary>
        public Task<TransferOperation> StartTransferAsync(StorageResource sourceResource, StorageResource destinationResource, TransferOptions transferOptions, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var operation = new TransferOperation(cancellationToken);
            var source = (LocalFileStorageResource)sourceResource;
            var destination = (BlobStorageResource)destinationResource;
            transferOptions = transferOptions ?? new TransferOptions();
            operation.Completion = Task.Run(() => TransferAsync(source, destination, transferOptions, operation));
            return Task.FromResult(operation);
        }

        private async Task TransferAsync(LocalFileStorageResource source, BlobStorageResource destination, TransferOptions transferOptions, TransferOperation operation)
        {
            await transferOptions.OnTransferStatusChangedAsync();
            var progressHandlerOptions = transferOptions.ProgressHandlerOptions;
            // Overwriting is the one creation mode: the upload replaces whatever the blob held.
            var uploadOptions = new BlobUploadOptions
            {
                ProgressHandler = progressHandlerOptions?.ProgressHandler == null ? null : new BytesProgress(progressHandlerOptions),
                TransferOptions = new StorageTransferOptions
                {
                    MaximumConcurrency = options.MaximumConcurrency,
                    MaximumTransferSize = transferOptions.MaximumTransferChunkSize
                }
            };
            try
            {
                await destination.Client.UploadAsync(source.Path, uploadOptions, operation.CancellationToken);
            }
            catch (Exception exception) when (!operation.CancellationToken.IsCancellationRequested)
            {
                operation.Status.HasFailedItems = true;
                await transferOptions.OnItemTransferFailedAsync(exception);
            }
            catch (Exception)
            {
                // Cancelled: the transfer stops and has not failed.
            }
            await transferOptions.OnTransferStatusChangedAsync();
        }

        /// <summary>Passes the blob client's running byte count on as transfer progress.</summary>
        private sealed class BytesProgress : IProgress<long>
        {
            private readonly TransferProgressHandlerOptions handlerOptions;

            public BytesProgress(TransferProgressHandlerOptions handlerOptions)
            {
                this.handlerOptions = handlerOptions;
            }

            public void Report(long bytesTransferred)
            {
                handlerOptions.ProgressHandler.Report(new TransferProgress(handlerOptions.TrackBytesTransferred ? bytesTransferred : (long?)null));
            }
        }
    }
}
