using Vector3D = Brimeto.Sde.Ext.Vector3D;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.PointClouds;
using CameraSync;
using Brimeto.Sde;

namespace SdeRevitPlugin
{
    /// <summary>
    /// Revit calls this when rendering the point cloud.it is recommended to use your own Sde rendering code.
    /// You should fill this with pointcloud data before CreatePointSetIterator is called.
    /// </summary>
    public class SdePointCloudAccess : IPointCloudAccess
    {
        /// <summary>
        /// Each scan named by the facade widens m_Extent. With no scans the extent stays null, and
        /// GetExtent then returns null.
        /// </summary>
        public SdePointCloudAccess(string identifier)
        {
            m_identifier = identifier;
            List<ScanId> scanIdList = ServiceResolver.GetSdeFacade().GetScanIdList();
            if (scanIdList == null || scanIdList.Count == 0) return;
            foreach (ScanId element in scanIdList)
            {
                // The cloud is disposed after each scan, so only its bounds are kept, not its
                // points.
                using var cloud = new Cloud(element);
                AddMinMax(cloud);
            }
        }

        #region individual access functions

        /// <summary>
        /// Create a point set iterator with the given filter and a specified view id; the density is not used.
        /// </summary>
        /// <param name="rFilter">A filter that accepts points.</param>
        /// <param name="density">Point density.</param>
        /// <param name="viewId">Point cloud view identifier.</param>
        /// <returns>The point set iterator.</returns>
        public IPointSetIterator CreatePointSetIterator(PointCloudFilter rFilter, double density,
            ElementId viewId)
        {
            return CreatePointSetIterator(rFilter, viewId);
        }

        /// <summary>
        /// Create a point set iterator with the given filter and a specified view id as in the m_viewId.
        /// </summary>
        /// <param name="rFilter">A filter that accepts points.</param>
        /// <param name="viewId">Point cloud view identifier.</param>
        /// <returns>The point set iterator.</returns>
        public IPointSetIterator CreatePointSetIterator(PointCloudFilter rFilter, ElementId viewId)
        {
            // Each call makes its own iterator, so every caller keeps its own filter and read
            // position. Only the first one builds the display models.
            var iterator = new SdePointSetIterator(this, rFilter, m_identifier, m_PointSetIterator == null);
            iterator.ApplyFilter(rFilter);
            m_PointSetIterator = iterator;
            return iterator;
        }

        /// <summary>
        /// The point cloud access releases. Revit will not use this access anymore. 
        /// plugin could free cached resources here. This is for readonly point cloud store.
        /// </summary>
        public void Free()
        {
        }

        /// <summary>
        /// Returns the point cloud color encoding.
        /// </summary>
        /// <returns>The point cloud color encoding.</returns>
        public PointCloudColorEncoding GetColorEncoding()
        {
            return PointCloudColorEncoding.ARGB;
        }

        /// <summary>
        /// Returns the spatial bounds that this point cloud occupies, as an axis-aligned rectangle.
        /// </summary>
        /// <returns>Bounds of this point cloud.</returns>
        public Outline GetExtent()
        {
            // The reported extent is the expanded box, not the raw union of scan bounds.
            return ExpandOutline(m_Extent);
        }

       

        /// <summary>
        /// The name of this point cloud access, which can be set in point cloud index.
        /// </summary>
        public string GetName()
        {
            return "SdePointCloudAccess-" + m_identifier;
        }

        /// <summary>
        /// Returns the offset from origin that are coded into the stored coordinates.
        /// Revit point cloud rendering only use the Extent. no need to use offset
        /// </summary>
        public XYZ GetOffset()
        {
            // A zero offset and a factor of 1.0 mean the engine takes the stored coordinates as
            // they are.
            return XYZ.Zero;
        }

        /// <summary>
        /// Get scale factor from points value to feet
        /// </summary>
        public double GetUnitsToFeetConversionFactor()
        {
            return 1.0;
        }

        /// <summary>
        /// Read at most nBufferSize points into the given memory buffer.
        /// </summary>
        /// <param name="rFilter">A filter that accepts points.</param>
        /// <param name="viewId">Point cloud view identifier.</param>
        /// <param name="buffer">A buffer to read points into.</param>
        /// <param name="nBufferSize">Size of the buffer in points.</param>
        /// <returns>If the number of points is not greater than nBufferSize, this function returns the number of points.
        /// Otherwise it returns the point count that will satisfy buffer size exactly.</returns>
        public int ReadPoints(PointCloudFilter rFilter, ElementId viewId, IntPtr buffer, int nBufferSize)
        {
            //if we use Sde points regeneration in c++, we don't want this GetPoints duplicates the points into display list
            if (RevitCloudManager.Instance.DisableRegeneratePoints) return 0;
            // Uses a fresh iterator with the given filter, independent of CreatePointSetIterator.
            var iterator = new SdePointSetIterator(this, rFilter, m_identifier, m_PointSetIterator == null);
            iterator.ApplyFilter(rFilter);
            int count = iterator.ReadPoints(buffer, nBufferSize);
            ((IPointSetIterator)iterator).Free();
            return count;
        }
        #endregion
        #region helper
        /// <summary>
        /// return an extended extent of the extent
        /// </summary>
        private Outline ExpandOutline(Outline extent, double ratio = 4)
        {
            // Scales the half-size about the centre. With min (0,0,0), max (2,2,2) and ratio 4,
            // the centre is (1,1,1), the half-size is (4,4,4), and the result is (-3,-3,-3) to
            // (5,5,5).
            if (extent == null) return null;
            //expand the extent a little more, we need to render overlapping scans edges
            XYZ min = extent.MinimumPoint;
            XYZ max = extent.MaximumPoint;
            XYZ center = (min + max) / 2;
            XYZ delta = (max - min) / 2 * ratio;

            XYZ start = center - delta;
            XYZ end = center + delta;

            return new Outline(start, end);
        }


        /// <summary>
        /// Queries extremes along X, Y and Z separately. The extreme point along one axis can lie
        /// anywhere on the other two, so all three pairs are merged componentwise for a box that
        /// holds every extreme.
        /// </summary>
        private void AddMinMax(Cloud cloud)
        {
            Tuple<SdePointInfo, SdePointInfo> bbx = cloud.GetMinMaxPoints(new Vector3D(1.0, 0.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bby = cloud.GetMinMaxPoints(new Vector3D(0.0, 1.0, 0.0));
            Tuple<SdePointInfo, SdePointInfo> bbz = cloud.GetMinMaxPoints(new Vector3D(0.0, 0.0, 1.0));

            XYZ min = new XYZ(Math.Min(bbx.Item1.Coordinates.X, bby.Item1.Coordinates.X), Math.Min(bbx.Item1.Coordinates.Y, bby.Item1.Coordinates.Y), Math.Min(bbx.Item1.Coordinates.Z, bby.Item1.Coordinates.Z));
            min = new XYZ(Math.Min(min.X, bbz.Item1.Coordinates.X), Math.Min(min.Y, bbz.Item1.Coordinates.Y), Math.Min(min.Z, bbz.Item1.Coordinates.Z));

            XYZ max = new XYZ(Math.Max(bbx.Item2.Coordinates.X, bby.Item2.Coordinates.X), Math.Max(bbx.Item2.Coordinates.Y, bby.Item2.Coordinates.Y), Math.Max(bbx.Item2.Coordinates.Z, bby.Item2.Coordinates.Z));
            max = new XYZ(Math.Max(max.X, bbz.Item2.Coordinates.X), Math.Max(max.Y, bbz.Item2.Coordinates.Y), Math.Max(max.Z, bbz.Item2.Coordinates.Z));

            // The engine's bounds are in metres; the points handed to the host are in feet.
            min = min * 3.28084;
            max = max * 3.28084;

            // The first scan sets the box and later scans only grow it. The box never shrinks
            // while this access lives.
            if (m_Extent == null)
            {
                m_Extent = new Outline(min, max);
            }
            else
            {
                m_Extent.AddPoint(min);
                m_Extent.AddPoint(max);
            }
        }
        #endregion

        private SdePointSetIterator m_PointSetIterator;
        private readonly string m_identifier;
        private Outline m_Extent;

    }
}
