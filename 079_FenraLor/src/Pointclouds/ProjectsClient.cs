using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using AppSupport;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
    /// <summary>
    /// Project operations resolved through the region cache: calls keyed by a project id go to that
    /// project's region, calls passed null are looked up across regions.
    /// </summary>
    internal class ProjectsClient : IProjectsAPI
    {
        private readonly RegionCache _sdsApiClient;

        public ProjectsClient(RegionCache sdsApiClient)
        {
            // A null cache is rejected here so every later call can use it without checks.
            _sdsApiClient = sdsApiClient ?? throw new ArgumentNullException(EmbeddedStringTable.GetText25());
        }

        /// <summary>
        /// Retrieve a Project based on it's unique ID
        /// </summary>
        /// <param name="projectId">If the unique <see cref="Project.Id"/> of the project you are looking for</param>
        /// <returns>An <see cref="Task{Project}"/> object with the given unique ID or the default project object if not found</returns>
        public Task<Project> GetAsync(string projectId)
        {
            return Task.Run(async () =>
            {
                // First asks the region cached for this id. If that gives null, the full tenant
                // list is searched, and SingleOrDefault throws if two entries share the id.
                return await _sdsApiClient.GetRegionAsync(f =>
                    _sdsApiClient.GetJsonAsync<Project>(new Uri(EmbeddedStringTable.GetText40() + projectId, UriKind.Relative), f.SdsBaseUrl), projectId)
                    ?? (await _sdsApiClient.FindRegionAsync(f =>
                        _sdsApiClient.GetJsonAsync<IEnumerable<Project>>(new Uri(EmbeddedStringTable.GetText54(), UriKind.Relative), f.SdsBaseUrl), null))
                    .SingleOrDefault(c => c.Id == projectId);
            });
        }

        /// <summary>
        /// Retrieve a collection of projects. Project name is only used in partial match scenarios
        /// </summary>
        /// <param name="nameLike">A project name to use for wildcard partial matching.</param>
        /// <returns>An <see cref="IEnumerable{Project}"/> of the matching projects</returns>
        public Task<IEnumerable<Project>> ListAsync(string nameLike = null)
        {
            // Null and empty both mean no filter, so every project is listed.
            string queryParm = string.IsNullOrEmpty(nameLike) ? string.Empty : EmbeddedStringTable.GetText28() + nameLike;
            return _sdsApiClient.FindRegionAsync(
                f => _sdsApiClient.GetJsonAsync<IEnumerable<Project>>(new Uri(EmbeddedStringTable.GetText40() + queryParm, UriKind.Relative), f.SdsBaseUrl), null);
        }

        /// <summary>
        /// Create a project if one does not exist by the name provided
        /// </summary>
        /// <param name="projectId">The unique id of the project</param>
        /// <returns>The project object of the created project or null if one could not be created</returns>
        public Task<Project> AddAsync(string projectId)
        {
            return Task.Run(async () =>
            {
                IEnumerable<Project> tenants = await _sdsApiClient.FindRegionAsync(
                    f => _sdsApiClient.GetJsonAsync<IEnumerable<Project>>(new Uri(EmbeddedStringTable.GetText54(), UriKind.Relative), f.SdsBaseUrl), null);
                // Looks for an existing tenant only to reuse its region; when none matches, the
                // request carries a null location.
                Project project = tenants.SingleOrDefault(f => f.Id == projectId);

                ProjectTenancyCreationRequest requestModel = new ProjectTenancyCreationRequest()
                {
                    ProjectId = projectId,
                    ProjectLocation = project?.ConnectRegion
                };

                // Created in the existing tenant's region, or with a null region when none was
                // found.
                Project returned = await _sdsApiClient.FindRegionAsync(f =>
                    _sdsApiClient.PostJsonAsync<ProjectTenancyCreationRequest, Project>(new Uri(EmbeddedStringTable.GetText54(), UriKind.Relative), requestModel, f.SdsBaseUrl), project?.ConnectRegion);
                // Runs after the create so the new project's region is in the cache before any
                // call keyed by its id.
                await _sdsApiClient.WarmRegionAsync(projectId, project?.ConnectRegion);

                return returned;
            });
        }

        /// <summary>
        /// Delete a project if one exists by the id provided
        /// </summary>
        /// <param name="projectId">The id of the project to delete</param>
        /// <returns>True if successfully deleted, false otherwise</returns>
        public async Task<bool> RemoveAsync(string projectId)
        {
            HttpStatusResult returned = await _sdsApiClient.GetRegionAsync(f =>
                _sdsApiClient.DeleteResultAsync(new Uri(EmbeddedStringTable.GetText40() + projectId, UriKind.Relative), f.SdsBaseUrl), projectId);
            // Any status other than OK leaves the cache entry in place and reports false.
            if (returned.StatusCode == HttpStatusCode.OK)
            {
                _sdsApiClient.RemoveCached(projectId);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if you are allowed to upload to this project or not
        /// </summary>
        /// <param name="projectId">The ID of the project</param>
        /// <returns>The validation result</returns>
        public Task<UserValidity> IsUserAuthorizedAsync(string projectId)
        {
            return Task.Run(async () =>
            {
                // Every failure, including the throw from Value when the server gives no
                // UserValidity, is turned into ValidationFailed instead of reaching the caller.
                try
                {
                    ProjectPermission returned = await _sdsApiClient.FindRegionAsync(f =>
                        _sdsApiClient.GetJsonAsync<ProjectPermission>(new Uri(EmbeddedStringTable.GetText55() + projectId, UriKind.Relative), f.SdsBaseUrl), null);
                    if (returned == null)
                        return UserValidity.ValidationFailed;

                    if (!returned.IngestionAllowed)
                        return returned.UserValidity.Value;

                    return UserValidity.Valid;
                }
                catch (Exception)
                {
                    return UserValidity.ValidationFailed;
                }
            });
        }

        /// <summary>
        /// Get quota information for a specific project
        /// </summary>
        /// <param name="projectId">The Id for the project to return quota information for</param>
        /// <returns>The quota details if found, null otherwise</returns>
        public Task<ProjectQuota> GetQuotaAsync(string projectId)
        {
            return Task.Run(async () =>
            {
                // Only the first quota entry is used. An empty list gives null.
                return (await _sdsApiClient.FindRegionAsync(
                    f => _sdsApiClient.GetJsonAsync<IEnumerable<ProjectQuota>>(new Uri(EmbeddedStringTable.GetText56() + projectId, UriKind.Relative), f.SdsBaseUrl), null)).FirstOrDefault();
            });
        }
    }
}
