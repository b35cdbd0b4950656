// Stands in for the CAD host's pick with a preselection (Autodesk.Revit.UI.Selection.Selection.PickObjects
// with preselected references), which the facade add-ins' callout command calls; it is unanswered
// here like every other pick.
namespace Autodesk.Revit.UI.Selection
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    public partial class Selection
    {
        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt, IList<Reference> pPreSelected)
        {
            return pick(objectType, selectionFilter, statusPrompt, true);
        }
    }
}
