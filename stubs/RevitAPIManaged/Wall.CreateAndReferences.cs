// Stands in for the CAD host's wall creation (Autodesk.Revit.DB.Wall.Create): the new wall joins the
// document under the next free id (Document.AddNewElement), on the given level; and for the references
// a dimension is built from (Autodesk.Revit.DB.ReferenceArray: appended and counted).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Wall
    {
        public static unsafe Wall Create(Document document, Curve curve, ElementId levelId, bool structural)
        {
            var wall = new Wall((global::VWall*)null, true) { LevelId = levelId, Location = new LocationCurve { Curve = curve } };
            document.AddNewElement(wall);
            return wall;
        }
    }

    public partial class ReferenceArray
    {
        internal readonly List<Reference> m_references = new List<Reference>();

        public int Size
        {
            get { return m_references.Count; }
        }

        public void Append(Reference reference)
        {
            m_references.Add(reference);
        }
    }
}
