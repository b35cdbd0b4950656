using System;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Documents
{
    /// <summary>
    /// Runs document changes inside a transaction.
    /// </summary>
    public static class DocumentExtension
    {
        /// <summary>
        /// Runs <paramref name="action"/> in a transaction named <paramref name="name"/> (the
        /// action's method name when none), committing when it returns and rolling back when it
        /// throws; the exception is logged, not rethrown. Inside an open transaction the action
        /// just runs.
        /// </summary>
        public static void Transaction(this Document document, Action action, string name = null)
        {
            if (document.IsModifiable)
            {
                action();
                return;
            }

            using (var transaction = new Autodesk.Revit.DB.Transaction(document, name ?? action.Method.Name))
            {
                try
                {
                    transaction.Start();
                    action();
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    if (transaction.HasStarted())
                        transaction.RollBack();
                    ZensaRix.VELTETEC.Logic.SDK.Logger.Error(exception);
                }
            }
        }
    }
}
