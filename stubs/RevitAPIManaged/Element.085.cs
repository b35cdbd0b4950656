// Stands in for the CAD host's element members that the structural link add-in (085) reads: identity,
// name, category, level, location, parameters, type and geometry, kept as plain state of the element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public Level Level { get; internal set; }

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

}
