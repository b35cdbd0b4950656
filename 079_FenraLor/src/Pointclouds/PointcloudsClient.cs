/*
 * Wraps a project-scoped point-cloud REST service and uploads local files to blob storage with
 * per-file retries and progress reporting. Each REST call first resolves a base URL through
 * RegionCache.GetRegionAsync for the project, then issues a relative request against that URL.
 * Uploading runs in two phases: UploadFilesAsync registers files with the service in batches to
 * obtain an upload link per file, then the tuple overload streams each file through a
 * TransferManager one at a time. UploadProgressTracker accumulates totals across files so every
 * report carries overall and current-file figures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using AppSupport;
using Azure.Storage.DataMovement;
using Azure.Storage.DataMovement.Blobs;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
    /// <summary>
    /// Implements IPointcloudsAPI; every service method passes projectId to GetRegionAsync and
    /// builds its URI relative to the SdsBaseUrl that call supplies.
    /// </summary>
    internal class PointcloudsClient : IPointcloudsAPI
    {
        /// <summary>
        /// Maximum files sent in one getuploadablefiles request; 2,500 files produce three requests
        /// of 1000, 1000 and 500.
        /// </summary>
        private const int AddFilesRequestLimit = 1000;

        private readonly RegionCache client;
        /// <summary>
        /// Upper bound on chunks per file used by OptimalMaximumTransferChunkSize when sizing
        /// transfer chunks.
        /// </summary>
        private static readonly int partsPerCopyBlobOperation = 50000;
        /// <summary>
        /// Attempts per file, counted including the first one.
        /// </summary>
        private static readonly int maxAttempts = 3;
        /// <summary>
        /// Measured from the first attempt of each file; once exceeded, no further attempt starts
        /// for that file.
        /// </summary>
        private static readonly TimeSpan maxDuration = TimeSpan.FromHours(1);

        /// <summary>
        /// Turns per-file byte counts into running totals; StartFile must be called before each
        /// file's byte reports so the previous file is folded in. For files of 10 and 20 bytes:
        /// reporting 10 gives 10 bytes and 1 file; StartFile for the second adds 10 to the base;
        /// reporting 20 gives 30 bytes and 2 files.
        /// </summary>
        public class UploadProgressTracker
        {
            private readonly IProgress<UploadStatus> progress;
            private readonly long totalBytes;
            private readonly int totalNumberOfFiles;
            private long bytesTransferred;
            private int numberOfFilesTransferred;
            private string currentFilename;
            private long currentFileTotalBytes;
            private long currentFileBytesTransferred;

            public UploadProgressTracker(IProgress<UploadStatus> progress, long totalBytes, int totalNumberOfFiles)
            {
                this.progress = progress;
                this.totalBytes = totalBytes;
                this.totalNumberOfFiles = totalNumberOfFiles;
            }

            public void ReportFailure(string failureReason)
            {
                ReportProgress(failureReason, false);
            }

            public void StartFile(string filename, long totalBytes)
            {
                // Adds the previous file's full size, not its last reported byte count, so a file
                // counts as complete once the next one starts.
                bytesTransferred += this.currentFileTotalBytes;
                // The first call has no previous file, so nothing is counted; later calls count
                // the file just finished.
                numberOfFilesTransferred += !(string.IsNullOrEmpty(this.currentFilename)) ? 1 : 0;
                currentFileBytesTransferred = 0;
                this.currentFilename = filename;
                this.currentFileTotalBytes = totalBytes;
                ReportProgress(null, false);
            }

            public void ReportBytesTransferred(long fileBytesTransferred)
            {
                currentFileBytesTransferred = fileBytesTransferred;
                // A file reports as complete only when a positive count equals its size, so a
                // zero-length file never shows as complete here.
                var fileCompleted = fileBytesTransferred > 0 && fileBytesTransferred == this.currentFileTotalBytes;
                ReportProgress(null, fileCompleted);
            }

            private void ReportProgress(string failureReason = null, bool fileCompleted = false)
            {
                var updatedStatus = new UploadStatus
                {
                    TotalBytes = this.totalBytes,
                    TotalNumberOfFiles = this.totalNumberOfFiles,
                    BytesTransferred = this.bytesTransferred + currentFileBytesTransferred,
                    NumberOfFilesTransferred = this.numberOfFilesTransferred + (fileCompleted ? 1 : 0),
                    CurrentFilename = this.currentFilename,
                    CurrentFileTotalBytes = this.currentFileTotalBytes,
                    CurrentFileBytesTransferred = this.currentFileBytesTransferred,
                    FailureReason = failureReason
                };

                this.progress.Report(updatedStatus);
            }
        }

        public PointcloudsClient(RegionCache client)
        {
            this.client = client ?? throw new ArgumentNullException(nameof(client));
        }

        public Task<Pointcloud> AddAsync(string projectId, PointcloudCreationRequest creationRequest)
        {
            // Posts the creation request to projects/{projectId}/pointclouds and returns the
            // deserialized Pointcloud.
            return client.GetRegionAsync(response => client.PostJsonAsync<PointcloudCreationRequest, Pointcloud>(new Uri("projects/" + projectId + "/pointclouds", UriKind.Relative), creationRequest, response.SdsBaseUrl), projectId);
        }

        public Task<Pointcloud> GetAsync(string projectId, string pointcloudId)
        {
            return client.GetRegionAsync(response => client.GetJsonAsync<Pointcloud>(new Uri("projects/" + projectId + "/pointclouds/" + pointcloudId, UriKind.Relative), response.SdsBaseUrl), projectId);
        }

        public Task<PageData<Pointcloud>> ListAsync(string projectId, int pageIndex = 0, int pageSize = 100)
        {
            // Page parameters are formatted into the query string unchanged; defaults request the
            // first page of 100.
            return client.GetRegionAsync(response => client.GetJsonAsync<PageData<Pointcloud>>(new Uri(string.Format("projects/{0}/pointclouds/?pageIndex={1}&pageSize={2}", projectId, pageIndex, pageSize), UriKind.Relative), response.SdsBaseUrl), projectId);
        }

        public Task<PageData<DownloadableFile>> ListFilesAsync(string projectId, string pointcloudId, int pageIndex = 0, int pageSize = 100)
        {
            return client.GetRegionAsync(response => client.GetJsonAsync<PageData<DownloadableFile>>(new Uri(string.Format("projects/{0}/pointclouds/{1}/getdownloadablefiles?pageIndex={2}&pageSize={3}", projectId, pointcloudId, pageIndex, pageSize), UriKind.Relative), response.SdsBaseUrl), projectId);
        }

        public async Task<bool> RemoveAsync(string projectId, string pointcloudId)
        {
            var httpResponse = await client.GetRegionAsync(response => client.DeleteResultAsync(new Uri("projects/" + projectId + "/pointclouds/" + pointcloudId, UriKind.Relative), response.SdsBaseUrl), projectId);
            // Only 200, 202 and 204 count as success; any other status returns false.
            return httpResponse.StatusCode == HttpStatusCode.OK || httpResponse.StatusCode == HttpStatusCode.NoContent || httpResponse.StatusCode == HttpStatusCode.Accepted;
        }

        public Task<IEnumerable<Preview>> ListPreviewsAsync(string projectId, string pointcloudId)
        {
            return client.GetRegionAsync(response => client.GetJsonAsync<IEnumerable<Preview>>(new Uri("projects/" + projectId + "/pointclouds/" + pointcloudId + "/previews", UriKind.Relative), response.SdsBaseUrl), projectId);
        }

        public Task<IEnumerable<UploadableFile>> AddFilesAsync(string projectId, string pointcloudId, FileCreationRequest fileCreationRequest)
        {
            // Returns one UploadableFile per requested file, consumed positionally by
            // UploadFilesAsync.
            return client.GetRegionAsync(response => client.PostJsonAsync<FileCreationRequest, IEnumerable<UploadableFile>>(new Uri("projects/" + projectId + "/pointclouds/" + pointcloudId + "/getuploadablefiles", UriKind.Relative), fileCreationRequest, response.SdsBaseUrl), projectId);
        }

        public async Task UploadDirectoryAsync(string projectId, string pointcloudId, string directoryPath, IProgress<UploadStatus> progress, CancellationToken cancellationToken)
        {
            // Takes only the directory's top-level files, not subdirectories.
            var filePaths = Directory.GetFiles(directoryPath);
            await UploadFilesAsync(projectId, pointcloudId, filePaths, progress, cancellationToken);
        }

        public async Task UploadFileAsync(string projectId, string pointcloudId, string filePath, IProgress<UploadStatus> progress, CancellationToken cancellationToken)
        {
            await UploadFilesAsync(projectId, pointcloudId, new[] { filePath }, progress, cancellationToken);
        }

        /// <summary>
        /// Registers files in batches, then pairs each local file with its upload link and
        /// delegates to the tuple overload.
        /// </summary>
        public async Task UploadFilesAsync(string projectId, string pointcloudId, string[] filePaths, IProgress<UploadStatus> progress, CancellationToken cancellationToken)
        {
            var fileInfos = filePaths.Select(f => new FileInfo(f)).ToArray();

            var uploadableFiles = new List<UploadableFile>();
            for (int index = 0; index < fileInfos.Length; index += AddFilesRequestLimit)
            {
                var fileCreations = fileInfos.Skip(index).Take(AddFilesRequestLimit).Select(f => new FileCreation { Name = f.Name, Size = f.Length }).ToArray();
                var fileCreationRequest = new FileCreationRequest { Files = fileCreations };
                var getUploadableFilesTask = AddFilesAsync(projectId, pointcloudId, fileCreationRequest);
                // Batches are awaited one after another, so results accumulate in request order.
                var committedFileCreations = await getUploadableFilesTask;
                uploadableFiles.AddRange(committedFileCreations);
            }

            // Pairs files and links by position, relying on the service returning links in request
            // order; Zip stops at the shorter sequence.
            var fileUploads = fileInfos.Zip(uploadableFiles, (f, u) => (f.FullName, u.UploadLink, f.Length)).ToArray();
            var uploadFilesTask = UploadFilesAsync(fileUploads, progress, cancellationToken);
            await uploadFilesTask;
        }

        /// <summary>
        /// Doubles a 4 MiB starting size until the file splits into at most
        /// partsPerCopyBlobOperation chunks. A 300 GiB file gives 76,800 chunks at 4 MiB, so it
        /// doubles once to 8 MiB (38,400 chunks).
        /// </summary>
        private static long OptimalMaximumTransferChunkSize(long fileSize)
        {
            long result = 4 * 1024 * 1024;
            while ((fileSize / result) > partsPerCopyBlobOperation)
            {
                result = result * 2;
            }
            return result;
        }

        /// <summary>
        /// Target for the transfer event handlers below; it does nothing with its arguments.
        /// </summary>
        private static void DropEventArgs(string id, object eventArgs) { }

        /// <summary>
        /// Examines the exception -> inner-exception tree for TimeoutException.
        /// </summary>
        private static bool IsTimeoutException(Exception source, out string failureReason)
        {
            // failureReason stays null when no TimeoutException is found; the outermost match
            // supplies the message.
            failureReason = null;
            for(; source != null; source = source.InnerException)
            {
                if(source is TimeoutException)
                {
                    failureReason = source.Message;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the number of concurrent threads supported by the environment.
        /// </summary>
        /// <returns>The number of concurrent threads.</returns>
        private static int GetMaximumConcurrency()
        {
            return System.Environment.ProcessorCount;
        }

        /// <summary>
        /// Inside this method, client names the local TransferManager, not the RegionCache field.
        /// Files are transferred sequentially; the first file still failing after its retries stops
        /// the whole upload.
        /// </summary>
        public async Task UploadFilesAsync((string path, string link, long length)[] files, IProgress<UploadStatus> progress, CancellationToken cancellationToken)
        {
            var resourceProvider = new BlobsStorageResourceProvider();

            // A fresh GUID-named folder keeps this call's resume checkpoints apart from other
            // uploads; it is removed in the finally block.
            var tempCheckpointStoreDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(tempCheckpointStoreDirectory);
            var transferClientOptions = new TransferManagerOptions
            {
                ErrorMode = TransferErrorMode.StopOnAnyFailure,
                MaximumConcurrency = GetMaximumConcurrency(),
                ProvidersForResuming = new List<StorageResourceProvider>(1) { resourceProvider },
                CheckpointStoreOptions = TransferCheckpointStoreOptions.CreateLocalStore(tempCheckpointStoreDirectory)
            };
            var client = new TransferManager(transferClientOptions);
            try
            {
                // Totals come from the lengths passed in, not from the files on disk.
                var progressTracker = new UploadProgressTracker(progress, files.Sum(f => f.length), files.Length);

                foreach (var fileUpload in files)
                {
                    var localPath = fileUpload.path;
                    var uploadLink = fileUpload.link;
                    var fileLength = fileUpload.length;

                    var name = Path.GetFileName(localPath);
                    
                    // attributes for progress reporting
                    var progressHandler = new Progress<TransferProgress>(t => progressTracker.ReportBytesTransferred(t.BytesTransferred.GetValueOrDefault()));

                    var transferOptions = new TransferOptions
                    {
                        CreationMode = StorageResourceCreationMode.OverwriteIfExists,
                        ProgressHandlerOptions = new TransferProgressHandlerOptions
                        {
                            ProgressHandler = progressHandler,
                            TrackBytesTransferred = true
                        },
                        MaximumTransferChunkSize = OptimalMaximumTransferChunkSize(fileLength)
                    };
                    // The handler is attached but discards every status change.
                    transferOptions.TransferStatusChanged += (TransferStatusEventArgs eventArgs) => { DropEventArgs(nameof(transferOptions.TransferStatusChanged), eventArgs); return Task.CompletedTask; };
                    transferOptions.ItemTransferFailed += (TransferItemFailedEventArgs eventArgs) => {
                        // Runs for each failed item on every attempt, so a file that fails
                        // repeatedly reports a failure once per attempt before the final one
                        // below.
                        var failureReason = EmbeddedStringTable.GetText47() + name + ": " + eventArgs.Exception.Message;
                        progressTracker.ReportFailure(failureReason);

                        DropEventArgs(nameof(transferOptions.ItemTransferFailed), eventArgs);

                        return Task.CompletedTask;
                    };

                    var transferStartTime = DateTimeOffset.UtcNow;
                    int transferAttempt = 0;

                    progressTracker.StartFile(name, fileLength);

                    TransferOperation uploadOperation;
                    while (true)
                    {
                        // Each attempt starts a new transfer with the same options;
                        // OverwriteIfExists lets a retry replace a partial blob.
                        uploadOperation = await client.StartTransferAsync(LocalFilesStorageResourceProvider.FromFile(localPath), await resourceProvider.FromBlobAsync(new Uri(uploadLink)), transferOptions, cancellationToken);
                        await uploadOperation.WaitForCompletionAsync(cancellationToken);

                        // On cancellation the loop ends without counting the attempt; the
                        // failed-items check below still runs.
                        if (cancellationToken.IsCancellationRequested)
                            break;

                        // Retries until an attempt succeeds or cancellation is requested; the
                        // attempt-and-time check stops once maxAttempts is reached or maxDuration
                        // has passed, whichever comes first.
                        if (++transferAttempt >= maxAttempts || (DateTimeOffset.UtcNow.Subtract(transferStartTime) >= maxDuration))
                            break;

                        if (!(uploadOperation.Status.HasFailedItems))
                            break;
                    }

                    // Reached after a success, cancellation or exhausted retries; only the last
                    // attempt's status decides the outcome.
                    if (uploadOperation.Status.HasFailedItems)
                    {
                        var failureMessage = String.Format(EmbeddedStringTable.GetText53(), name, transferAttempt);
                        progressTracker.ReportFailure(failureMessage);
                        // Thrown after the failure report so the progress consumer sees the reason
                        // before the caller gets the exception; later files are not uploaded.
                        throw new FileUploadFailedException(failureMessage);
                    }
                }
            }
            finally
            {
                try
                {
                    // Deletion errors are swallowed so cleanup cannot hide the upload's own result
                    // or exception.
                    Directory.Delete(tempCheckpointStoreDirectory, true);
                }
                catch
                {
                }
            }
        }
    }
}
