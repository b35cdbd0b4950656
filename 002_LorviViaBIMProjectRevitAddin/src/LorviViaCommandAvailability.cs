/*
 * Makes the command available only while a project document is active: having no open document, or
 * having a family document active, disables it, and the selected categories are ignored.
 */
using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace LorviVia.BIMProject.RevitAddin
{
    public class LorviViaCommandAvailability : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            if (applicationData.ActiveUIDocument != null)
            {
                if (applicationData.ActiveUIDocument.Document.IsFamilyDocument == true)
                {
                    return (false);
                }
                return (true);
            }
            return (false);
        }
    }
}
