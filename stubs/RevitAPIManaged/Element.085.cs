// Stands in for the CAD host's element members that the structural link add-in (085) reads: identity,
// name, category, level, location, parameters, type and geometry, kept as plain state of the element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private ParameterSet m_parameters;

        internal ElementId m_typeId;

        internal GeometryElement m_geometry;

        public ElementId Id { get; internal set; }

        public string Name { get; set; }

        public Category Category { get; internal set; }

        public Level Level { get; internal set; }

        public Location Location { get; internal set; }

        public ParameterSet Parameters
        {
            get { return m_parameters ?? (m_parameters = new ParameterSet()); }
        }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            foreach (Parameter parameter in Parameters)
                if (((InternalDefinition)parameter.Definition).BuiltInParameter == parameterId)
                    return parameter;
            return null;
        }

        public Parameter get_Parameter(string name)
        {
            foreach (Parameter parameter in Parameters)
                if (parameter.Definition != null && parameter.Definition.Name == name)
                    return parameter;
            return null;
        }

        public ElementId GetTypeId()
        {
            return m_typeId ?? ElementId.InvalidElementId;
        }

        public bool CanHaveAnalyticalModel()
        {
            return this is FamilyInstance || this is Wall || this is Floor;
        }

        public GeometryElement get_Geometry(Options options)
        {
            return m_geometry;
        }
    }

    public partial class ElementType
    {
        /// <summary>A copy of this type under a new name, added to the same document.</summary>
        public ElementType Duplicate(string name)
        {
            var copy = (ElementType)MemberwiseClone();
            copy.Name = name;
            copy.Id = null;
            OwnerDocument?.AddElement(copy);
            return copy;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        internal Document OwnerDocument;
    }
}
