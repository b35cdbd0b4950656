/*
 * Shows the filters page of the main window for the active document, then refreshes the ribbon
 * combo boxes. Shared parameters are checked and the document is stored in
 * ProcessingDocument.CurrentDocument before the window opens, and that value is not cleared
 * afterwards. Any exception is logged and the command returns Failed.
 */
#region Usings

using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.UI.Veltetec;
using ZensaRix.VELTETEC.UI.SDK;

#endregion

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools
{
    [Transaction(TransactionMode.Manual)]
    class FiltersCableTrays : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                Document document = commandData.Application.ActiveUIDocument.Document;
                ZensaRix.VELTETEC.Revit.Tools.CheckSharedParameters.Check(document);
                ProcessingDocument.CurrentDocument = document;

                // ShowDialog blocks, so every transaction the window commits falls inside this
                // group, and Assimilate turns them into one undo step.
                using (TransactionGroup transactionGroup = new TransactionGroup(document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();
                    MainWindow window = new MainWindow(Definition.Name, document, WindowContent.Filters);
                    window.ShowDialog();
                    transactionGroup.Assimilate();
                }

                // This runs only after the group has closed, so the combo boxes reflect the state
                // the window left. An exception thrown earlier skips the refresh.
                RibbonPanels.Items.ComboBoxes.SetItemsCurrent(document);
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
