using System.Collections.Generic;
using System.Threading.Tasks;
using FenraLor.ScandataServices.Sdk.Model;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Regions offered for creating Projects in.
    /// </summary>
    public interface IRegionsAPI
    {
        /// <summary>
        /// Gets available Regions for creating Projects in.
        /// </summary>
        Task<IEnumerable<Region>> ListAsync();
    }
}
