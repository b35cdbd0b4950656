using System.Collections.Generic;
using System.Threading.Tasks;
using Station = FenraLor.ScandataServices.Sdk.Model.Station;
using StationCreateRequest = FenraLor.ScandataServices.Sdk.Model.StationCreateRequest;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// StationsAPI operations for station data.
    /// </summary>
    public interface IStationsAPI
    {
        /// <summary>
        /// Replaces/Updates station data associated with the pointcloud.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <param name="pointcloudId">The pointcloud id.</param>
        /// <param name="stationCreateRequest">The station creation request.</param>
        /// <returns>The updated <see cref="Station"/>s.</returns>
        Task<IEnumerable<Station>> UpdateStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest);

        /// <summary>
        /// Creates station data associated with the pointcloud.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <param name="pointcloudId">The pointcloud id.</param>
        /// <param name="stationCreateRequest">The station creation request.</param>
        /// <returns>The added <see cref="Station"/>s.</returns>
        Task<IEnumerable<Station>> AddStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest);


        /// <summary>
        /// Lists station data associated with a pointcloud in a project.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <param name="pointcloudId">The pointcloud id.</param>
        /// <param name="pageIndex">The desired page of data. Default is 0</param>
        /// <param name="pageSize">The number of items per page. Default is 100, Maximum allowed is 100</param>
        /// <returns></returns>
        Task<Model.PageData<Model.Station>> ListStationsAsync(string projectId, string pointcloudId, int pageIndex = 0, int pageSize = 100);

    }
}
