// Stands in for the CAD host's wall creation (Autodesk.Revit.DB.Wall.Create): the new wall joins the
// document under the next free id, on the given level.
namespace Autodesk.Revit.DB
{
    public partial class Wall
    {
        public ElementId LevelId { get; internal set; }

        public static unsafe Wall Create(Document document, Curve curve, ElementId levelId, bool structural)
        {
            var wall = new Wall((global::VWall*)null, true) { LevelId = levelId };
            document.addElement(wall);
            return wall;
        }
    }

    public partial class Document
    {
        internal void addElement(Element element)
        {
            int id = 1;
            foreach (int used in m_elements.Keys)
                if (used >= id) id = used + 1;
            element.Id = new ElementId(id);
            m_elements.Add(id, element);
        }
    }

    public partial class ReferenceArray
    {
        public int Size
        {
            get
            {
                int size = 0;
                foreach (object reference in this) size++;
                return size;
            }
        }
    }
}
