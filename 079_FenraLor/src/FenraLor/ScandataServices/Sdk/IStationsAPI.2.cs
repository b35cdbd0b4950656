namespace FenraLor.ScandataServices.Sdk
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using FenraLor.ScandataServices.Sdk.Model;

    /// <summary>
    /// Stations of a Pointcloud. Listing is paged, and new stations are added in bulk.
    /// </summary>
    public interface IStationsAPI
    {
        /// <summary>
        /// List all Stations in a Pointcloud
        /// </summary>
        /// <param name="projectId">The id of project owning the Pointcloud</param>
        /// <param name="pointcloudId">The id of a Pointcloud</param>
        /// <param name="pageIndex">Page index number. Defaults at 0.</param>
        /// <param name="pageSize">Page size. Defaults to 100. Maximum of 1000.</param>
        /// <returns>Page of Stations</returns>
        Task<PageData<Station>> ListStationsAsync(string projectId, string pointcloudId, int pageIndex = 0, int pageSize = 100);

        /// <summary>
        /// Update the existing station definitions with the one from this request
        /// </summary>
        /// <param name="projectId">The id of project owning the Pointcloud</param>
        /// <param name="pointcloudId">The id of a Pointcloud</param>
        /// <param name="stationCreateRequest">Collections of station requests</param>
        /// <returns>List of Station.</returns>
        [Obsolete("Use AddStationsAsync instead.")]
        Task<IEnumerable<Station>> UpdateStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest);

        /// <summary>
        /// Add newly defined stations to an existing Pointcloud
        /// </summary>
        /// <param name="projectId">The id of project owning the Pointcloud</param>
        /// <param name="pointcloudId">The id of a Pointcloud</param>
        /// <param name="stationCreateRequest">Collections of station requests</param>
        /// <returns>List of Station.</returns>
        Task<IEnumerable<Station>> AddStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest);
    }
}
