namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// PointcloudCreationRequest object Model
    /// </summary>
    public class PointcloudCreationRequest
    {
        /// <summary>
        /// Name of the Point Cloud
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Coordinate Reference System. This will transform all the scans
        /// associated with PointCloud into the provided coordinate system
        /// </summary>
        public Crs? CRS { get; set; }
    }
}
