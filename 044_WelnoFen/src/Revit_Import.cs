/*
 * Revit entry point that hands the command data, message reference and element set to a new
 * Torterio_Import instance, which does the actual work.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.Attributes;

using System.Windows.Forms;

namespace WelnoFen
{
    /// <summary>
    /// Revit external class that calls TORTERIO_Import
    /// </summary>
    [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
    public class Revit_Import : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Torterio_Import Torterio_Import = new Torterio_Import();
            Torterio_Import.Execute(commandData, ref message, elements);

            // Revit is told the command succeeded whatever the delegated call returns.
            return Autodesk.Revit.UI.Result.Succeeded;
        }
    }
}
