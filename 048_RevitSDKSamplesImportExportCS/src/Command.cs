using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Revit.SDK.Samples.ImportExport.CS
{
    /// <summary>
    /// Opens the export and upload window for the active document; without a sign-in to the file
    /// vault the sign-in window comes first.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class Command : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            if (commandData.Application.ActiveUIDocument == null)
            {
                message = "Open a document to export it.";
                return Result.Failed;
            }
            MainData.MainWindowHandle = commandData.Application.MainWindowHandle;
            MainData mainData = new MainData(commandData);
            System.Windows.Forms.Form form = string.IsNullOrEmpty(Properties.Settings.Default.AuthToken)
                ? (System.Windows.Forms.Form)new LoginForm(mainData)
                : new MainForm(mainData);
            using (form)
            {
                form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
            }
            return Result.Succeeded;
        }
    }
}
