/*
 * Runs when the user picks the export command. It asks whether to export all elements or picked
 * ones, lets the user pick if needed, asks for a .bswx target path and hands off to
 * BIMProjectApplication.PerformExport.
 */
using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

using System.Windows.Forms;
using System.Collections.Generic;

namespace LorviVia.BIMProject.RevitAddin
{
    /// <summary>
    /// ReadOnly, so the command itself opens no transactions; the per-poll transactions happen
    /// later in the application's Idling handler.
    /// </summary>
    [Transaction(TransactionMode.ReadOnly)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.NoCommandData)]
    public sealed class ExportCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            UIDocument uiDoc = uiApp.ActiveUIDocument;

            if (uiDoc == null)
            {
                return Result.Cancelled;
            }

            // Clears any earlier selection, so that only elements picked below remain selected on
            // uiDoc when it is handed to PerformExport.
            uiDoc.Selection.SetElementIds(new List<ElementId>());

            Document document = uiDoc.Document;

            // Create the task dialog
            TaskDialog selectionDlg = new TaskDialog("BIMReview evolution");
            selectionDlg.MainIcon = TaskDialogIcon.TaskDialogIconNone;
            selectionDlg.MainInstruction = AddinStrings.ExportBIMReviewCaption;
            selectionDlg.AddCommandLink(TaskDialogCommandLinkId.CommandLink1, AddinStrings.StartExportCaption);
            selectionDlg.AddCommandLink(TaskDialogCommandLinkId.CommandLink2, AddinStrings.StartExportWithSelectionCaption);
            selectionDlg.AddCommandLink(TaskDialogCommandLinkId.CommandLink3, AddinStrings.CancelCaption);

            // Show the task dialog
            TaskDialogResult result = selectionDlg.Show();
            // The third link and closing the dialog both end the command as Cancelled.
            if (result != TaskDialogResult.CommandLink1 && result != TaskDialogResult.CommandLink2)
            {
                return Result.Cancelled;
            }

            try
            {
                if (result == TaskDialogResult.CommandLink2)
                {
                    List<ElementId> elementIds = new List<ElementId>();
                    // Pressing Esc while picking throws OperationCanceledException, which is
                    // caught below and returned as Cancelled.
                    IList<Reference> references = uiDoc.Selection.PickObjects(Autodesk.Revit.UI.Selection.ObjectType.Element);
                    foreach (Reference reference in references)
                    {
                        // GetElement resolves each picked reference to its element so that the
                        // element's id can be stored.
                        elementIds.Add(document.GetElement(reference).Id);
                    }
                    uiDoc.Selection.SetElementIds(elementIds);
                }

                Units theUnits = document.GetUnits();

                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // Example: a project named Tower gives the suggested file name Tower.bswx.
                    dialog.FileName = uiDoc.Document.ProjectInformation.Name + ".bswx";
                    dialog.Filter = "BIMReview (*.bswx)|*.bswx";
                    if (dialog.ShowDialog() == DialogResult.OK) 
                    {
                        // Returns once the export has ended; a failed export only shows its message,
                        // so success here does not mean the file is written.
                        BIMProjectApplication.BIMReviewApp.PerformExport(uiApp, uiDoc, dialog.FileName);
                    }
                }
                // Closing the save dialog also reaches here and reports Succeeded.
                return Result.Succeeded;
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {
                return Result.Cancelled;
            }
            catch (System.Exception ex)
            {
                // The exception's type, message and stack trace go into the failure message
                // returned to Revit and into a message box.
                message = (ex.GetType().Name + "  " + ex.Message + "  " + ex.StackTrace);
                MessageBox.Show(message);
                return Result.Failed;
            }
        }
    }
}
