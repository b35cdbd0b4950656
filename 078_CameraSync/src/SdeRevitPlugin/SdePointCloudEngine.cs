using Autodesk.Revit.DB.PointClouds;

namespace SdeRevitPlugin
{
    /// <summary>
    /// Creation of a point cloud engine in the example case is just for convenience
    /// as there are multiple point clouds in each of the access classes.
    /// in other words, each access classed represents one revit pointcloud instance
    /// </summary>
    public class SdePointCloudEngine : IPointCloudEngine
    {
        /// <summary>
        /// Each identifier gets a new access, which reads extents for every scan the facade
        /// currently lists.
        /// </summary>
        public IPointCloudAccess CreatePointCloudAccess(string identifier)
        {
            return new SdePointCloudAccess(identifier);
        }

        public void Free()
        {
        }
    }
}
