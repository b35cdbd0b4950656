namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Project tenancy creation request object model
    /// </summary>
    public class ProjectTenancyCreationRequest
    {
        /// <summary>
        /// Project Id
        /// </summary>
        public string? ProjectId
        {
            // Both fields are nullable strings with no validation here, so an empty or wrong id or
            // location reaches the service unchanged.
            get; set;
        }
        /// <summary>
        /// Desired Project Location
        /// </summary>
        public string? ProjectLocation
        {
            // Plain text; its matching against Region.Location is not enforced by this type.
            get; set;
        }
    }
}
