namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Project object model
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Id of the project
        /// </summary>
        public string? Id
        {
            // Id stays null on a Project that has not come back from the service; there is no
            // default value.
            get; set;
        }
        /// <summary>
        /// Name of the project
        /// </summary>
        public string? Name
        {
            get; set;
        }
        /// <summary>
        /// Does the project opt into regional hosting
        /// </summary>
        public bool HasTenancy
        {
            // A bool, so it reads false unless set, meaning a project without this value is
            // treated as not regionally hosted.
            get; set;
        }
        /// <summary>
        /// Tenanted project region where clients must connect when region hosted.
        /// </summary>
        public string? ConnectRegion
        {
            // This only has meaning when HasTenancy is true; otherwise it may be null and should
            // not be used to pick an endpoint.
            get; set;
        }
    }
}
