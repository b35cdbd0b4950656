// Stands in for the CAD host's point-cloud API (Autodesk.Revit.DB.PointCloudType, PointCloudInstance,
// Autodesk.Revit.DB.PointClouds): engines are registered by identifier; the point cloud elements and
// the filters the host hands to an engine are the host's.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class PointCloudType
    {
        public string EngineIdentifier => throw new NotSupportedException();

        public static PointCloudType Create(Document document, string engineIdentifier, string typeIdentifier) => throw new NotSupportedException();
    }

    public partial class PointCloudInstance
    {
        public static PointCloudInstance Create(Document document, ElementId typeId, Transform transform) => throw new NotSupportedException();
    }
}

namespace Autodesk.Revit.DB.PointClouds
{
    public partial class PointCloudFilter
    {
        public bool TestPoint(CloudPoint point) => throw new NotSupportedException();
    }

    public static class PointCloudEngineRegistry
    {
        private static readonly Dictionary<string, IPointCloudEngine> s_engines = new Dictionary<string, IPointCloudEngine>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterPointCloudEngine(string identifier, IPointCloudEngine engine, bool isFileBased)
        {
            lock (s_engines)
                s_engines.Add(identifier, engine);
        }
    }
}
