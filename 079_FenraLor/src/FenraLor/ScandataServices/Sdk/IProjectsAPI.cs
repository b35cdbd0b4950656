using System.Collections.Generic;
using System.Threading.Tasks;

using FenraLor.ScandataServices.Sdk.Model;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Project management plus access and quota checks for the authenticated user.
    /// </summary>
    public interface IProjectsAPI
    {
        /// <summary>
        /// List all the projects belonging to the user.
        /// </summary>
        /// <param name="nameLike">Filter Projects such that their name contain this parameter. </param>
        /// <returns>List of Projects </returns>
        Task<IEnumerable<Project>> ListAsync(string nameLike = null);

        /// <summary>
        /// Gets a specific instance of the Project.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <returns>Project if found otherwise null.</returns>
        Task<Project> GetAsync(string projectId);

        /// <summary>
        /// Create a project.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <returns>Created Project on success</returns>
        Task<Project> AddAsync(string projectId);

        /// <summary>
        /// Delete a given project.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <returns>True when project is removed successfully.</returns>
        Task<bool> RemoveAsync(string projectId);

        /// <summary>
        /// Retrieve the quota available to your account.
        /// </summary>
        /// <param name="projectId">Id of the Project</param>
        /// <returns>Project quota details</returns>
        Task<ProjectQuota> GetQuotaAsync(string projectId);

        /// <summary>
        /// Retrieve whether the authenticated user is valid to make requests to the pointcloud
        /// </summary>
        /// <param name="projectId">The ID of the project</param>
        /// <returns>A value indicating whether the user has access or not.</returns>
        Task<UserValidity> IsUserAuthorizedAsync(string projectId);
    }
}
