using System.Collections.Generic;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// The definition for the enum type representing all the node types we used.
    /// </summary>
    public enum NodeType : int
    { Element = 0, Instance = 1, LinkedModel = 2 } 
    
    /// <summary>
    /// The most top interface to export SPD format file.
    /// </summary>
    public static class SPDExporter
    {
        /// <summary>
        /// Set only by Initialize. Export3dViews returns RAAS_INVALID_DOC while it is null, but
        /// GetCropBoxOutline uses it without checking.
        /// </summary>
        internal static Document s_currentDoc;

        /// <summary>
        /// Export assigned 3d views to a spd file with specific file name.
        /// </summary>
        /// <param name="fileName">
        /// The expected output file name, should be full path, e.g. C:\SPDExport\view.spd
        /// </param>
        /// <param name="viewIds">
        /// The identifiers of the views to be exported.
        /// </param>
        /// <param name="viewNames">
        /// The names of the views successfully exported.
        /// </param>
        /// <param name="missedTextureInfo">
        /// This will report those dummy texture where we failed to find the valid image or cannot fix them by UV manipulation.
        /// </param>
        /// <returns></returns>
        public static RaaSExportError Export3dViews(string fileName, List<int> viewIds, 
            ref List<string> viewNames, ref string missedTextureInfo)
        {
            // viewNames gets one entry per requested id, and an empty string where the id is not a
            // 3D view, so its positions line up with viewIds.
            if (null == s_currentDoc)
            {
                return RaaSExportError.RAAS_INVALID_DOC;
            }
            if (null == viewIds || viewIds.Count < 1)
            {
                return RaaSExportError.RAAS_INVALID_VIEW;
            }

            List<ElementId> viewIDs = new List<ElementId>();
            foreach (int id in viewIds)
            {
                ElementId viewID = new ElementId(id);
                View3D the3dView = s_currentDoc.GetElement(viewID) as View3D;
                if (null == the3dView)
                {
                    viewNames.Add(string.Empty);
                    continue;
                }
                viewNames.Add(the3dView.ViewName);
                viewIDs.Add(viewID);
            }
            
            //debug output telemetry
            InitializeLogWriter();

            //Invoke Revit internal custom exporter.
            SPDExportContext context = new SPDExportContext(s_currentDoc, fileName);
            CustomExporter exporter = new CustomExporter(s_currentDoc, context);
            // Faces are not reported, so geometry arrives only as polymeshes through OnPolymesh.
            exporter.IncludeFaces = false;

            //each view generates a separate spd file, holding it consistent: view <-> spd file
            exporter.Export(viewIDs);

            // The save step returns a failure code before CloseLogWriter is called.
            if (!context.saveToSPD())
            {
                return RaaSExportError.RAAS_TRAVERSAL_FAILURE;
            }
            missedTextureInfo = context.GetMissedTexturesMessage();

            CloseLogWriter();
            return RaaSExportError.RAAS_SUCCESS;
        }

        /// <summary>
        /// Enquiry the crop box dimension for a specific 3d view, of which can be mapped to the image size
        /// </summary>
        /// <param name="id">
        /// Input specific 3d view identifier.
        /// </param>
        /// <param name="refWidth">
        /// The reference image width, calculated based on the assumption that the resolution is 96dpi.
        /// </param>
        /// <param name="refHeight">
        /// The reference image height, calculated based on the assumption that the resolution is 96dpi.
        /// </param>
        /// <returns></returns>
        public static RaaSExportError GetCropBoxOutline(int id, ref int refWidth, ref int refHeight)
        {
            ElementId viewID = new ElementId(id);
            View3D the3dView = s_currentDoc.GetElement(viewID) as View3D;
            if (null == the3dView)
            {
                return RaaSExportError.RAAS_INVALID_VIEW;
            } 

            BoundingBoxUV viewOutline = the3dView.Outline; 
            // Outline is in feet. Feet times 12 gives inches, and inches times 96 gives pixels;
            // for example a 0.5 ft width becomes 576 px. Adding 0.5 rounds to the nearest pixel.
            double width = viewOutline.Max.U - viewOutline.Min.U;
            double height = viewOutline.Max.V - viewOutline.Min.V;
            // Querying the same view again replaces its entry; Initialize clears this map.
            s_viewFilmSize[viewID] = new UV(width, height);

            double pixelWidth = width * 96.0 * 12.0;
            double pixelHeight = height * 96.0 * 12.0;

            refWidth = (int)(pixelWidth + 0.5);
            refHeight = (int)(pixelHeight + 0.5);
            return RaaSExportError.RAAS_SUCCESS;
        }

        /// <summary>
        /// Refresh the cross import structure, should be called before exporting each time.
        /// </summary>
        /// <param name="doc">
        /// Input revit document
        /// </param>
        public static void Initialize(Document doc)
        {
            s_currentDoc = doc;
            // This overload turns mesh dumping off and leaves any existing dump file in place.
            s_dumpMesh = false;//avoid unnecessary mesh dump overhead
            s_viewFilmSize.Clear();
        }

        public static void Initialize(Document doc, bool dumpMeshData)
        {
            s_currentDoc = doc;
            s_dumpMesh = dumpMeshData;
            //clean up the previously dumped file.
            if (s_dumpMesh)
            {
                string meshDumpFilePath = ExporterUtility.GetMeshDumpFilePath(s_currentDoc);
                if (System.IO.File.Exists(meshDumpFilePath))
                {
                    System.IO.File.Delete(meshDumpFilePath);
                }
            }
            s_viewFilmSize.Clear();
        }

        /// <summary>
        /// create , debug output telemetry
        /// </summary>
        public static void InitializeLogWriter()
        { 
        }

        /// <summary>
        /// cleans telemetry
        /// </summary>
        public static void CloseLogWriter()
        { 
        }

        /// <summary>
        /// Film size per view in feet, filled by GetCropBoxOutline and emptied by each Initialize.
        /// </summary>
        internal static IDictionary<ElementId, UV> s_viewFilmSize = new Dictionary<ElementId, UV>();
        internal static bool s_dumpMesh = false;
    }
    
}
