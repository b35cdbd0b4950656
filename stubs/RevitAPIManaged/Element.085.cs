// Stands in for the CAD host's element members that the structural link add-in (085) reads: identity,
// name, category, level, location, parameters, type and geometry, kept as plain state of the element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private ParameterSet m_parameters;

        public Level Level { get; internal set; }

        public Location Location { get; internal set; }

        public ParameterSet Parameters
        {
            get { return m_parameters ?? (m_parameters = new ParameterSet()); }
        }

        public Parameter get_Parameter(string name)
        {
            foreach (Parameter parameter in Parameters)
                if (parameter.Definition != null && parameter.Definition.Name == name)
                    return parameter;
            return null;
        }

        public bool CanHaveAnalyticalModel()
        {
            return this is FamilyInstance || this is Wall || this is Floor;
        }
    }

    public partial class ElementType
    {
        /// <summary>A copy of this type under a new name, added to the same document.</summary>
        public ElementType Duplicate(string name)
        {
            var copy = (ElementType)MemberwiseClone();
            copy.Name = name;
            Document?.AddNewElement(copy);
            return copy;
        }
    }
}
