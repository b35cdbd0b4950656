/*
 * Revit command that validates the active document's shared parameters, stores it as the current
 * document and shows the main window on its cable tray types page as a modal dialog inside a
 * transaction group. After the dialog closes, the group is assimilated into a single undo step and
 * the ribbon combo boxes are refreshed. Any exception is logged and reported to Revit as Failed.
 */
using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;
using ZensaRix.VELTETEC.UI.Veltetec;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Veltetec
{
    [Transaction(TransactionMode.Manual)]
    internal class VeltetecCableTrays : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition =
            new ExternalCommandDefinition(MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                var document = commandData.Application.ActiveUIDocument.Document;
                // Runs before any transaction is started, so a failed check reaches the catch
                // block without leaving an open group behind.
                CheckSharedParameters.Check(document);

                ProcessingDocument.CurrentDocument = document;

                using (var transactionGroup = new TransactionGroup(document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();

                    var window = new MainWindow(Definition.Name, document, WindowContent.CableTrayTypes);
                    window.ShowDialog();

                    // If ShowDialog throws, this line is skipped, and disposing the started group
                    // rolls back what the dialog committed.
                    transactionGroup.Assimilate();
                }

                ComboBoxes.SetItemsCurrent(document);
                return Result.Succeeded;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return Result.Failed;
            }
        }
    }
}
