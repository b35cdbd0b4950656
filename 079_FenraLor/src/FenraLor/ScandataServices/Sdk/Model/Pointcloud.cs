namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Pointcloud object model
    /// </summary>
    public class Pointcloud
    {
        /// <summary>
        /// Point Cloud Id
        /// </summary>
        public string? Id { get; set; }
        /// <summary>
        /// Point Cloud Name
        /// </summary>
        public string? Name { get; set; }
    }
}
