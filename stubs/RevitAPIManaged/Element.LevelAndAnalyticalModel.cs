// Stands in for the CAD host's element members that the structural link add-in (085) reads: an element's
// level, a parameter by name, and whether it can have an analytical model.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        /// <summary>The level of the element's LevelId, in the element's document.</summary>
        public Level Level
        {
            get { return Document?.GetElement(LevelId) as Level; }
        }

        public Parameter get_Parameter(string name)
        {
            return GetParameters(name).FirstOrDefault();
        }

        public bool CanHaveAnalyticalModel()
        {
            return this is FamilyInstance || this is Wall || this is Floor;
        }
    }

}
