namespace SdeRevitPlugin
{
    public static class Constants
    {
        /// <summary>
        /// The point cloud engine's identifier: the add-in registers SdePointCloudEngine under it,
        /// and point cloud types created with it are this add-in's.
        /// </summary>
        public const string engineIdentifier = "SdeRevitPlugin";
    }
}
