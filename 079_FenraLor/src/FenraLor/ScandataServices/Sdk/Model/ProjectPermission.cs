namespace FenraLor.ScandataServices.Sdk.Model
{
    public class ProjectPermission
    {
        /// <summary>
        /// Flag to if ingestion are allowed on project or not
        /// </summary>
        public bool IngestionAllowed
        {
            // A bool that defaults to false, so a permission object without this value denies
            // ingestion rather than allowing it.
            get;
            set;
        }

        /// <summary>
        /// Object containing info on user privileges
        /// </summary>
        public UserValidity? UserValidity
        {
            // This may be null even when IngestionAllowed is true; check it before reading user
            // privileges.
            get;
            set;
        }

    }
}
