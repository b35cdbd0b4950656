using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using FenraLor.ScandataServices.Sdk.Model;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Pointcloud operations within a project. Every call except the tuple upload overload takes
    /// the owning projectId first.
    /// </summary>
    public interface IPointcloudsAPI
    {
        /// <summary>
        /// Gets a specific instance of the Pointcloud.
        /// </summary>
        /// <param name="projectId">Id of the Project </param>
        /// <param name="pointcloudId">Id of the Pointcloud </param>
        /// <returns>Pointcloud info</returns>
        Task<Pointcloud> GetAsync(string projectId, string pointcloudId);

        /// <summary>
        /// Retrieve the pointcloud data within a given project as page
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <param name="pageIndex">pageIndex of the result to fetch. Defaults at 0.</param>
        /// <param name="pageSize">Number of items per page. Defaults to 100. Maximum of 1000.</param>
        /// <returns>Pointcloud List as a page</returns>

        Task<PageData<Pointcloud>> ListAsync(string projectId, int pageIndex = 0, int pageSize = 100);

        /// <summary>
        /// Lists files in a Pointcloud page by page. It uses the same paging defaults as ListAsync:
        /// page 0 and 100 items per page.
        /// </summary>
        Task<PageData<DownloadableFile>> ListFilesAsync(string projectId, string pointcloudId, int pageIndex = 0, int pageSize = 100);

        /// <summary>
        /// Creates a new pointcloud.
        /// </summary>
        /// <param name="projectId">Id of the Project </param>
        /// <param name="creationRequest">The parameters defining how to create the new Pointcloud</param>
        Task<Pointcloud> AddAsync(string projectId, PointcloudCreationRequest creationRequest);

        /// <summary>
        /// Delete a pointcloud from a project.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <param name="pointcloudId">Id of the Pointcloud</param>
        Task<bool> RemoveAsync(string projectId, string pointcloudId);

        /// <summary>
        /// Preview files within a pointcloud.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <param name="pointcloudId">Id of the Pointcloud</param>
        Task<IEnumerable<Preview>> ListPreviewsAsync(string projectId, string pointcloudId);

        /// <summary>
        /// Park multiple files inside a specific pointcloud        
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <param name="pointcloudId">Id of the Pointcloud</param>
        /// <param name="fileCreationRequest">The list of parameters telling which type of file it is, and its size</param>
        /// <returns>A list of files, along with an Uri and SasToken if it needs to be pushed somewhere</returns>
        Task<IEnumerable<UploadableFile>> AddFilesAsync(string projectId, string pointcloudId, FileCreationRequest fileCreationRequest);

        /// <summary>
        /// Upload a set of files in a directory within a pointcloud
        /// </summary>
        /// <param name="directoryPath">The full path to the directory</param>
        /// <param name="progress">The instance of IProgress to be update with upload status</param>
        /// <param name="cancellationToken">Token for cancelling the operation</param>
        Task UploadDirectoryAsync(string projectId, string pointcloudId, string directoryPath, IProgress<UploadStatus> progress, CancellationToken cancellationToken);

        /// <summary>
        /// Upload a single file within a pointcloud
        /// </summary>
        /// <param name="filePath">The full path to the file</param>
        /// <param name="progress">The instance of IProgress</param>
        /// <param name="cancellationToken">Token for cancelling the operation</param>
        Task UploadFileAsync(string projectId, string pointcloudId, string filePath, IProgress<UploadStatus> progress, CancellationToken cancellationToken);

        /// <summary>
        /// Upload a list of file paths within a pointcloud
        /// </summary>
        /// <param name="filePaths">The list of file paths</param>
        /// <param name="progress">The instance of IProgress</param>
        Task UploadFilesAsync(string projectId, string pointcloudId, string[] filePaths, IProgress<UploadStatus> progress, CancellationToken cancellationToken);

        /// <summary>
        /// Upload a list of files with their expected size, provided by tuples
        /// </summary>
        /// <param name="files">List of tuples describing the files to upload and their expected size</param>
        /// <param name="progress">The instance of IProgress</param>
        Task UploadFilesAsync((string path, string link, long length)[] files, IProgress<UploadStatus> progress, CancellationToken cancellationToken);
    }
}
