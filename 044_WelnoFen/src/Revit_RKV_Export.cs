/*
 * Revit entry point that creates an Ish_RKV_Export object and passes it the command data, message
 * reference and element set, so the export logic stays outside this class.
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
    /// In manual transaction mode Revit opens no transaction around Execute, so any model change
    /// must start its own.
    /// </summary>
    [Transaction(TransactionMode.Manual), Regeneration(RegenerationOption.Manual)]
    public class Revit_RKV_Export : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Ish_RKV_Export TORTERIO_RKV_Export = new Ish_RKV_Export();
            TORTERIO_RKV_Export.Execute(commandData, ref message, elements);

            return Autodesk.Revit.UI.Result.Succeeded;

        }
    }
}
