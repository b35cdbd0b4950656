using System.Collections.Generic;
using System.Threading.Tasks;
using Tileset = FenraLor.ScandataServices.Sdk.Model.Tileset;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// TilesetsAPI operations for processed tileset data.
    /// </summary>
    public interface ITilesetsAPI
    {
        /// <summary>
        /// Lists processed tileset data associated with a pointcloud in a project.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <param name="pointcloudId">The pointcloud id.</param>
        /// <returns>The list of <see cref="Tileset"/>s.</returns>
        Task<IEnumerable<Tileset>> ListAsync(string projectId, string pointcloudId);

        /// <summary>
        /// Gets processed tileset data associated with a pointcloud in a project.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <param name="pointcloudId">The pointcloud id.</param>
        /// <param name="tilesetId">The tileset id.</param>
        /// <returns>The <see cref="Tileset"/>.</returns>
        Task<Tileset> GetAsync(string projectId, string pointcloudId, string tilesetId);
    }
}
