namespace FenraLor.ScandataServices.Sdk.Model
{
    /// <summary>
    /// Project Quota object model
    /// </summary>
    public class ProjectQuota
    {
        /// <summary>
        /// Quota in bytes
        /// </summary>
        public long Quota
        {
            // All three values are byte counts held as long, so totals above 2 GB do not overflow,
            // e.g. 5368709120 for 5 GB.
            get; set;
        }
        /// <summary>
        /// Quota used by the account in bytes
        /// </summary>
        public long QuotaUsedByAccount
        {
            // The account-wide figure can be larger than the project figure, because it counts
            // every project under the account.
            get; set;
        }
        /// <summary>
        /// Quota used by the project in bytes
        /// </summary>
        public long QuotaUsedByProject
        {
            get; set;
        }
    }
}
