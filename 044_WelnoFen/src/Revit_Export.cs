/*
 * Revit external command, using manual transaction and regeneration modes, that creates an
 * Ish_Export and runs its Execute with the same arguments; it always reports Succeeded to Revit.
 */
#pragma warning disable 1591
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace WelnoFen
{
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.RegenerationAttribute(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    public class Revit_Export : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Ish_Export RevitToIsh = new Ish_Export();
            RevitToIsh.Execute(commandData, ref message, elements);
            return Result.Succeeded;
        }
    }
}
