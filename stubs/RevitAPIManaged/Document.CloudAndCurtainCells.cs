// Stands in for the CAD host's model data that the grid export writes (Autodesk.Revit.DB.Document,
// ProjectInfo, Level, CurtainGrid, CurtainCell): the client, the cloud location, a level's project
// elevation and the curtain cells, held by the objects.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public bool IsModelInCloud { get; internal set; }

        internal string m_cloudFolderId;

        public string GetCloudFolderId(bool forceRefresh)
        {
            return m_cloudFolderId;
        }
    }

    public partial class ProjectInfo
    {
        public string ClientName { get; set; }
    }

    public partial class Level
    {
        public double ProjectElevation { get; internal set; }
    }

    public partial class CurtainGrid
    {
        internal readonly List<CurtainCell> m_cells = new List<CurtainCell>();

        public ICollection<CurtainCell> GetCurtainCells()
        {
            return new List<CurtainCell>(m_cells);
        }
    }

    public partial class CurtainCell
    {
        public CurveArrArray CurveLoops { get; internal set; }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Category
    {
        internal ElementId m_id;
    }
}
