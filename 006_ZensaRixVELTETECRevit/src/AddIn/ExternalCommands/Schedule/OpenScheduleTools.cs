/*
 * Opens the schedule window for the active document inside a transaction group. Shared parameters
 * are checked first. The document is then stored in ProcessingDocument.CurrentDocument for other
 * code to read. The finally block clears that value and calls RevitServices.Reset on every exit,
 * whether the command succeeds or fails.
 */
#region Usings

using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Tools;
using ZensaRix.VELTETEC.UI.Sheets;

#endregion

namespace ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Schedule
{
    [Transaction(TransactionMode.Manual)]
    class OpenScheduleTools : IExternalCommand
    {
        internal readonly ExternalCommandDefinition Definition = new ExternalCommandDefinition(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            try
            {
                Document document = commandData.Application.ActiveUIDocument.Document;
                CheckSharedParameters.Check(document);
                ProcessingDocument.CurrentDocument = document;

                // Assimilate merges every transaction committed before ShowWindow returns into one
                // undo step. If an exception skips Assimilate, disposing the started group rolls
                // those changes back, and the catch block logs the exception and returns Failed.
                using (TransactionGroup transactionGroup = new TransactionGroup(document, TransactionNames.CableTrayType))
                {
                    transactionGroup.Start();
                    ScheduleWindow.ShowWindow();
                    transactionGroup.Assimilate();
                    return Result.Succeeded;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return Result.Failed;
            }
            finally
            {
                ProcessingDocument.CurrentDocument = null;
                RevitServices.Reset();
            }
        }
    }
}
