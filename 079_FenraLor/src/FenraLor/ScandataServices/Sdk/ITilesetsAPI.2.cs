using System.Collections.Generic;
using System.Threading.Tasks;

using FenraLor.ScandataServices.Sdk.Model;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Read-only access to the Tilesets of a Pointcloud. The arguments go projectId first, then
    /// pointcloudId, as in the signatures.
    /// </summary>
    public interface ITilesetsAPI
    {
        /// <summary>
        /// Get all Tilesets in a Pointcloud.
        /// A Tileset is a package of tiles in a specific format.
        /// </summary>
        /// <param name="pointcloudId">The id of the Pointcloud</param>
        /// <param name="projectId">The id of the project owning the Pointcloud</param>
        /// <returns>List of Tileset</returns>
        Task<IEnumerable<Tileset>> ListAsync(string projectId, string pointcloudId);

        /// <summary>
        /// Get a specific instance of the tileset in a pointcloud.
        /// </summary>
        /// <param name="pointcloudId">The id of the Pointcloud</param>
        /// <param name="projectId">The id of the project owning the Pointcloud</param>
        /// <param name="tilesetId">The id of the Tileset</param>
        Task<Tileset> GetAsync(string projectId, string pointcloudId, string tilesetId);
    }
}
