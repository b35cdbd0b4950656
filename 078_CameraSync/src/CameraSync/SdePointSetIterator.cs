using Autodesk.Revit.DB;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.UI;
using SdeRevitPlugin;
using Brimeto.Sde;
using CloudPoint = Autodesk.Revit.DB.PointClouds.CloudPoint;
using ICameraInfo = Brimeto.SdeFramework.Interface.ICameraInfo;
using ISdeFacade = Brimeto.SdeFramework.Interface.ISdeFacade;
using SdeCloudPoint = Brimeto.SdeFramework.Interface.CloudPoint;

namespace CameraSync
{

    /// <summary>
    /// This class is used to render the scan in the Revit Viewport
    /// Be aware that this is far from optimal, but cannot be optimized as we don't have access to to the 
    /// 3D control / graphics in our current implementation
    /// Therefore the rendering must be on the cpu, so far single-threaded.
    /// This potentially can be optimized by implementing a Revit Command, which gets a reference to the 3Dcontrol
    /// and therefore it might be possible to draw lines / cloud points instead of getting the points via CPU. 
    /// </summary>
    internal class SdePointSetIterator : IPointSetIterator
    {
        private PointCloudFilter m_filter;
        private SdePointCloudAccess m_sdePCA;
        private int m_currentIndex;
        private int m_scanned;

        private bool m_bIsFree;
        private string m_identifier;

        private int[] renderColor = new int[1024 * 1000];
        private int[] renderDepth = new int[1024 * 1000];

        private List<CloudPoint> pointCache = new();
        private List<SdeCloudPoint> sdeCache = new();

        public SdePointSetIterator(SdePointCloudAccess pca, PointCloudFilter f, string identifier, bool refresh)
        {
            m_sdePCA = pca;
            m_filter = f;
            m_identifier = identifier;

            // Without an open database no display models are built. ReadPoints also returns 0 in
            // that state.
            if(refresh && ServiceResolver.GetSdeFacade().SdeDb != null)
            {
                Refresh();
            }
        }

        private void Refresh()
        {
            // The display list is emptied before re-adding, so repeated refreshes do not add the
            // same scan twice.
            ServiceResolver.GetSdeFacade().ResetDisplayModelList();
            foreach (ScanId scanId in ServiceResolver.GetSdeFacade().GetScanIdList())
            {
                AddModel(scanId);
            }
        }

        private void AddModel(ScanId scanId)
        {
            ISdeFacade sdeFacade = DIContainer.ServiceProvider.GetService(typeof(ISdeFacade)) as ISdeFacade;
            Model res = sdeFacade.GetDisplayModel(scanId);
            // Only a model the facade returns is added. Scans without one are left out silently.
            if (res != null)
                sdeFacade.DisplayList.Add(res); //store cloud in display model list
        }

        #region helpers
        private static XYZ GetMin(Cloud cloud)
        {
            Tuple<SdePointInfo, SdePointInfo> bbx = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(1.0, 0.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bby = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(0.0, 1.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bbz = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(0.0, 0.0, 1.0));

            XYZ min = new XYZ(Math.Min(bbx.Item1.Coordinates.X, bby.Item1.Coordinates.X), Math.Min(bbx.Item1.Coordinates.Y, bby.Item1.Coordinates.Y), Math.Min(bbx.Item1.Coordinates.Z, bby.Item1.Coordinates.Z));
            min = new XYZ(Math.Min(min.X, bbz.Item1.Coordinates.X), Math.Min(min.Y, bbz.Item1.Coordinates.Y), Math.Min(min.Z, bbz.Item1.Coordinates.Z));
            return min;
        }

        private static XYZ GetMax(Cloud cloud)
        {
            Tuple<SdePointInfo, SdePointInfo> bbx = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(1.0, 0.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bby = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(0.0, 1.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bbz = cloud.GetMinMaxPoints(new Brimeto.Sde.Ext.Vector3D(0.0, 0.0, 1.0));

            XYZ max = new XYZ(Math.Max(bbx.Item2.Coordinates.X, bby.Item2.Coordinates.X), Math.Max(bbx.Item2.Coordinates.Y, bby.Item2.Coordinates.Y), Math.Max(bbx.Item2.Coordinates.Z, bby.Item2.Coordinates.Z));
            max = new XYZ(Math.Max(max.X, bbz.Item2.Coordinates.X), Math.Max(max.Y, bbz.Item2.Coordinates.Y), Math.Max(max.Z, bbz.Item2.Coordinates.Z));
            return max;
        }
        /// <summary>
        /// Called for every new filter. In view-buffer mode it re-renders from the current camera
        /// and rebuilds pointCache in the same order as CloundPointsFromBuffer.
        /// </summary>
        public void ApplyFilter(PointCloudFilter rFilter)
        {
            m_filter = rFilter;
            //we get points per SDE buffer
            if(ServiceResolver.GetSdeFacade().UseSdeViewBuffer)
            {
                pointCache.Clear();
                sdeCache.Clear();

                CameraSyncBase cameraSync = DIContainer.ServiceProvider.GetService(typeof(CameraSyncBase)) as CameraSyncBase;

                var sdeFacade = DIContainer.ServiceProvider.GetService(typeof(ISdeFacade)) as ISdeFacade;
                CameraState cameraState = cameraSync.GetCameraIinfo();
                sdeFacade.Render((ICameraInfo)cameraState);

                foreach (SdeCloudPoint pt in sdeFacade.CloundPointsFromBuffer)
                {
                    pointCache.Add(ConvertToRevitPoint(pt));
                    sdeCache.Add(pt);
                }
            }

            // Resetting the index makes the next ReadPoints start from the first point under the
            // new filter.
            m_currentIndex = 0;
        }

        private static CloudPoint ConvertToRevitPoint(SdeCloudPoint sdePoint)
        {
            // No alpha is packed, so the top byte of Color is always zero here.
            return new CloudPoint
            {
                X = sdePoint.X,
                Y = sdePoint.Y,
                Z = sdePoint.Z,
                Color = (sdePoint.Color.R << 16) | (sdePoint.Color.G << 8) | sdePoint.Color.B
            };
        }
        #endregion

        public int ReadPoints(IntPtr buffer, int bufferSize)
        {
            if(ServiceResolver.GetSdeFacade().SdeDb == null)
                return 0;

            int nRead;
            if(ServiceResolver.GetSdeFacade().UseSdeViewBuffer)
                nRead = PointsFromViewBuffer(m_filter, buffer, bufferSize, m_currentIndex);
            else
                nRead = PointsFromModels(m_filter, buffer, bufferSize, m_currentIndex);

            // The index advances by source points scanned, and successive ReadPoints calls continue from
            // there until a new filter resets it.
            m_currentIndex += m_scanned;

            if (nRead > bufferSize)
                m_bIsFree = true;

            return nRead;
        }

        public void Free()
        {
            this.m_bIsFree = true;
        }

        /// <summary>
        /// Use Sde CloudModels to regenerate points
        /// </summary>
        private unsafe int PointsFromModels(PointCloudFilter filter, IntPtr buffer, int nBufferSize, int currentIndex)
        {
            int noPoints = 0;

            m_scanned = 0;
            int listStart = 0;

            // The caller's buffer must have room for nBufferSize CloudPoint structs. Writing stops
            // as soon as that many are stored.
            CloudPoint* pointArray = (CloudPoint*)buffer.ToPointer();
            foreach (List<CloudPoint> cloudList in RevitCloudManager.Instance.CloudPointsBuffer.Values)
            {
                // The start index is a single running position across all scan lists.
                for (int i = Math.Max(currentIndex - listStart, 0); i < cloudList.Count; i++)
                {
                    var item = cloudList[i];
                    m_scanned = listStart + i + 1 - currentIndex;
                    if (filter.TestPoint(item))
                    {
                        pointArray[noPoints] = item;
                        noPoints++;
                    }

                    if (noPoints >= nBufferSize)
                        break;
                }
                if (noPoints >= nBufferSize)
                    break;
                listStart += cloudList.Count;
            }
            return noPoints;
        }
        /// <summary>
        /// Use points from renderingbuffer
        /// </summary>
        private unsafe int PointsFromViewBuffer(PointCloudFilter filter, IntPtr buffer, int nBufferSize, int currentIndex)
        {
            int noPoints = 0;

            m_scanned = 0;
            CloudPoint* pointArray = (CloudPoint*)buffer.ToPointer();
            ISdeFacade sdeFacade = ServiceResolver.GetSdeFacade();
            for (int i = currentIndex; i < pointCache.Count; i++)
            {
                CloudPoint item = pointCache[i];
                m_scanned = i + 1 - currentIndex;
                // ApplyFilter built pointCache and sdeCache from this iterator's render in the same
                // order; another iterator's render replaces CloundPointsFromBuffer.
                SdeCloudPoint sdePoint = sdeCache[i];
                if (filter.TestPoint(item))
                {
                    pointArray[noPoints] = item;
                    // Points accepted by the filter are also recorded on the facade, in the order
                    // they were written to the buffer.
                    sdeFacade.RenderingPoints.Add(sdePoint);
                    noPoints++;
                }
                if (noPoints >= nBufferSize)
                    break;
            }
            return noPoints;
        }
    }
}
