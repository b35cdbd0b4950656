using System.Threading.Tasks;

using FenraLor.ScandataServices.Sdk.Model;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Ingestions run asynchronously on the service. AddAsync starts one, and GetAsync is polled to
    /// follow it.
    /// </summary>
    public interface IIngestionsAPI
    {
        /// <summary>
        /// Creates a new Ingestion in a Pointcloud.
        /// </summary>
        /// <param name="projectId">The id of the project owning the Pointcloud</param>
        /// <param name="pointcloudId">The id of the Pointcloud</param>
        /// <param name="creationRequest">The parameters defining how to create the new Ingestion</param>
        Task<Ingestion> AddAsync(string projectId, string pointcloudId, IngestionCreationRequest creationRequest);

        /// <summary>
        /// Returns an Ingestion by its id.<br/>
        /// To obtain information about the progress of the Ingestion, poll this asynchronous function.<br/>
        /// </summary>
        /// <param name="projectId">The id of the project owning the Pointcloud</param>
        /// <param name="pointcloudId">The id of the Pointcloud</param>
        /// <param name="ingestionId">The id of the Ingestion</param>
        /// <returns>Ingestion, containing its id and the progress of the Ingestion ranging from 0 (0%) to 1 (100%)</returns>
        Task<Ingestion> GetAsync(string projectId, string pointcloudId, string ingestionId);
    }
}
