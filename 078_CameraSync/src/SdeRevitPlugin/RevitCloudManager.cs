/*
 * A process-wide singleton that keeps Revit cloud points for SDE scans and does Revit document
 * work around point clouds. SetCloudPointsBuffer picks or builds a per-database dictionary of
 * point lists keyed by scan id text and makes it the current buffer, which AddCloudPoints fills
 * and CloudPointsBuffer exposes. The current buffer is null until SetCloudPointsBuffer has run
 * once. The other methods delete and list this engine's point cloud instances and place a family
 * instance, loading the family when needed.
 */
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB;
using Brimeto.Sde;
using Autodesk.Revit.DB.Structure;

namespace SdeRevitPlugin
{
    public class RevitCloudManager
    {
        /// <summary>
        /// Built eagerly through the private constructor, so Instance is the only object of this
        /// class.
        /// </summary>
        private static readonly RevitCloudManager _instance = new RevitCloudManager();

    

        public static RevitCloudManager Instance => _instance;

        /// <summary>
        /// Refers to one entry of the per-path map below, and is switched whenever
        /// SetCloudPointsBuffer changes database.
        /// </summary>
        private Dictionary<string, List<CloudPoint>> m_cloudPointsBuffer;
        /// <summary>
        /// we cache the CloudPointBuffer if it is used for rendering
        /// </summary>
        public Dictionary<string, List<CloudPoint>> CloudPointsBuffer { get => m_cloudPointsBuffer; }

        /// <summary>
        /// The outer key is the database path and the inner key the scan identifier; no entries are
        /// removed here, so revisiting a path reuses its points.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<CloudPoint>>> m_cloudPointsBufferByPath = new Dictionary<string, Dictionary<string, List<CloudPoint>>>();

        /// <summary>
        /// if we use Sde GLRenderer rendering in c++, we don't want this GetPoints duplicates the points into display list
        /// </summary>
        private bool m_disableRegeneratePoints;
        public bool DisableRegeneratePoints { get => m_disableRegeneratePoints; set => m_disableRegeneratePoints = value; }


        /// <summary>
        /// Extract CloudPoints from ScanId and save them into the buffer for ReadPoints.
        /// </summary>
        public void SetCloudPointsBuffer(string dbPath, List<ScanId> scanIds)
        {
            // A path seen before only becomes current again, and the scanIds passed on that call
            // are ignored.
            if (m_cloudPointsBufferByPath.ContainsKey(dbPath))
            {
                m_cloudPointsBuffer = m_cloudPointsBufferByPath[dbPath];
                return;
            }

            //if we receive a new database, we create new points in the Dictionary
            m_cloudPointsBuffer = new Dictionary<string, List<CloudPoint>>();
            m_cloudPointsBufferByPath.Add(dbPath, m_cloudPointsBuffer);

            foreach (ScanId scanId in scanIds)
                AddCloudPoints(scanId.Id.ToString(), scanId);
        }

        public void AddCloudPoints(string identifier, ScanId scanId)
        {
            List<CloudPoint> list = new List<CloudPoint>();

            Cloud cloud = new Cloud(scanId);
            int pointCount = (int)cloud.PointCount;

            // An identifier already present has its list emptied and is not reloaded, so the key
            // stays in the buffer with no points.
            if (m_cloudPointsBuffer.ContainsKey(identifier)) 
            {
                //if this scan is already in the buffer, we clear it
                m_cloudPointsBuffer[identifier].Clear();
                return;
            }

            m_cloudPointsBuffer.Add(identifier, new List<CloudPoint>());
            m_cloudPointsBuffer[identifier].Capacity = pointCount;

            foreach (SdePointInfo point in cloud)
            {
                // Colour is packed as ARGB with alpha in the top byte, matching the ARGB encoding
                // the point cloud access reports.
                int rgb = (point.Color.A << 24) | (point.Color.R << 16) | (point.Color.G << 8) | (point.Color.B);
                // Engine coordinates are in metres; multiplying by 3.28084 converts them to feet,
                // e.g. 2 m becomes about 6.56 ft.
                CloudPoint p = new CloudPoint((float)(point.Coordinates.X * 3.28084), (float)(point.Coordinates.Y * 3.28084), (float)(point.Coordinates.Z * 3.28084), rgb);
                list.Add(p);
            }

            m_cloudPointsBuffer[identifier] = list;
        }

        public void DeletePointCloudInstance(Document document)
        {
            // Read-only documents, and documents without matching instances, return before any
            // transaction is opened.
            if (document.IsReadOnly) return;
            var pointcloudInstances = GetPointCloudInstances(document);
            if (pointcloudInstances.Count == 0) return;
            // Any exception from this block is caught and discarded, so the method returns
            // normally; the using block disposes the transaction whether or not it committed.
            try
            {
                using (Transaction transaction = new Transaction(document, "DeletePointCloud"))
                {
                    transaction.Start();
                    foreach (var i in pointcloudInstances)
                    {
                        //need to unpin
                        i.Pinned = false;
                        document.Delete(i.Id);
                    }

                    transaction.Commit();
                }
            }
            catch (Exception)
            {

            }
        }

        public IList<PointCloudInstance> GetPointCloudInstances(Document document)
        {
            List<PointCloudInstance> pointCloudInstanceForCurrentProject = new List<PointCloudInstance>();
            //get all pointclouds from current project
            var list = new FilteredElementCollector(document)
                .OfClass(typeof(PointCloudInstance))
                .ToElements()
                .Cast<PointCloudInstance>()
                .ToList();

            //filter point clouds with current engine identifier
            foreach (PointCloudInstance instance in list)
            {
                // An instance is kept when its type is not a PointCloudType, or when that type's
                // engine identifier equals the plugin constant, ignoring case.
                ElementId id = instance.GetTypeId();
                PointCloudType pct = document.GetElement(id) as PointCloudType;

                //pointcloud instance are not considered as pointcloud if they are not of type PointCloudType
                //ConstructionSite source for example is not a PointCloudType
                if (pct == null || (string.Compare(pct.EngineIdentifier, SdeRevitPlugin.Constants.engineIdentifier, true) == 0))
                {
                    pointCloudInstanceForCurrentProject.Add(instance);
                }
            }
            return pointCloudInstanceForCurrentProject;
        }

        public bool InsertFamilyInstance(Document doc, String familyPath, XYZ location)
        {
            using (Transaction tran = new Transaction(doc, "Insert Family Instance"))
            {
                tran.Start();
                Family family = null;
                var filteredElementCollector = new FilteredElementCollector(doc)
                    .OfClass(typeof(Family));
                // Loaded families are matched by name against the file name without its extension,
                // ignoring case, so Chair.rfa matches a family named chair.
                string fileName = System.IO.Path.GetFileNameWithoutExtension(familyPath);
                //Am I already loaded on this doc?
                var count = filteredElementCollector
                .Count(element => string.Compare(element.Name, fileName, true) == 0);
               
                if (0 < count)
                {
                    family = filteredElementCollector.First(e => string.Compare(e.Name, fileName, true) == 0) as Family;
                   
                }
                // If no loaded family matches, the family is loaded from the path; a failed load
                // returns false.
                if (family == null)
                {
                    doc.LoadFamily(familyPath, out family);
                    if (family == null)
                    {
                        return false;
                    }
                    

                }
                // Only the family's first symbol is placed.
                FamilySymbol fs = family.GetFamilySymbolIds()
                                    .Select(an => doc.GetElement(an) as FamilySymbol)
                                    .FirstOrDefault();

                if (fs == null)
                {
                    return false;
                }

                // A symbol must be active before Revit can create instances of it.
                if (!fs.IsActive) fs.Activate();

                doc.Create.NewFamilyInstance(location, fs, StructuralType.NonStructural);
                tran.Commit();
            }


            return true;
        }
        private RevitCloudManager() {
            
        }
    }
}
