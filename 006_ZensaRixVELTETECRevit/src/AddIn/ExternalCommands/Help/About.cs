/*
 * Shows the about window as a modal main window for the active document, inside a transaction
 * group that is assimilated once the window closes, then runs ComboBoxes.SetItemsCurrent and
 * returns Succeeded. The sequence matches the Excel export command except that no shared-parameter
 * check runs first. Exceptions are logged and turned into Result.Failed, and the message argument
 * is left unchanged.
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
using ZensaRix.VELTETEC.UI.Veltetec;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Help
{
    /// <summary>
    /// Информация о разработчике
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    internal class About : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(MethodBase.GetCurrentMethod().DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                Document doc = commandData.Application.ActiveUIDocument.Document;
                ProcessingDocument.CurrentDocument = doc;

                using (TransactionGroup transactionGroup = new TransactionGroup(doc, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();

                    MainWindow mainWindow = new MainWindow(Definition.Name, doc, WindowContent.About);
                    mainWindow.ShowDialog();

                    // Reached only after ShowDialog returns; Assimilate merges any transactions
                    // committed in the meantime into one undo entry named after the group.
                    transactionGroup.Assimilate();
                }

                ComboBoxes.SetItemsCurrent(doc);

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return Result.Failed;
            }
        }
    }
}
