/*
 * Runs the Excel export command. It checks the document's shared parameters, stores the active
 * document in ProcessingDocument.CurrentDocument and opens a modal main window on its export
 * content inside a transaction group, so whatever the window commits is merged into one undo step.
 * After the window closes, ComboBoxes.SetItemsCurrent runs for the document. Any exception is
 * logged and returned to Revit as Result.Failed.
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

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Export
{
    /// <summary>
    /// Экспорт в Excel
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    internal class ExportToExcel : IExternalCommand
    {
        /// <summary>
        /// In a field initializer the current method is the constructor, so DeclaringType is this
        /// class and the definition is built from it.
        /// </summary>
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                Document doc = commandData.Application.ActiveUIDocument.Document;
                CheckSharedParameters.Check(doc);

                ProcessingDocument.CurrentDocument = doc;

                using (TransactionGroup transactionGroup = new TransactionGroup(doc, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();

                    MainWindow mainWindow = new MainWindow(Definition.Name, doc, WindowContent.ExportToExcel);
                    mainWindow.ShowDialog();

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
