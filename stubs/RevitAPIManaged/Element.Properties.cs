// Stands in for the CAD host's element data as the add-ins read it (Autodesk.Revit.DB.Element): id,
// name, category, location and parameters are held by the element; parameters are found by name.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public ElementId Id { get; internal set; }

        public virtual string Name { get; set; }

        public Category Category { get; internal set; }

        public Location Location { get; internal set; }

        public ElementId OwnerViewId { get; internal set; }

        public Document Document { get; internal set; }

        public ElementId LevelId { get; internal set; }

        public bool Pinned { get; set; }

        public ParameterSet Parameters { get; internal set; } = new ParameterSet();

        internal ElementId m_typeId;

        internal BoundingBoxXYZ m_boundingBox;

        public ElementId GetTypeId()
        {
            return m_typeId ?? new ElementId(-1);
        }

        /// <summary>The element's box; the same in every view here.</summary>
        public BoundingBoxXYZ get_BoundingBox(View view)
        {
            return m_boundingBox;
        }

        public IList<Parameter> GetParameters(string name)
        {
            return Parameters.Cast<Parameter>().Where(p => p.Definition != null && p.Definition.Name == name).ToList();
        }
    }

    public partial class ParameterSet : System.Collections.IEnumerable
    {
        private readonly List<Parameter> m_parameters = new List<Parameter>();

        public int Size
        {
            get { return m_parameters.Count; }
        }

        public bool Insert(Parameter item)
        {
            if (m_parameters.Contains(item)) return false;
            m_parameters.Add(item);
            return true;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_parameters.GetEnumerator();
        }
    }
}
