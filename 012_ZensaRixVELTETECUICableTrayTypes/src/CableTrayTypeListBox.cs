/*
 * Keeps a list box of cable tray types in step with the document's default cable tray type,
 * selecting the matching item or writing the selected item back as the default inside a
 * transaction. Every method logs exceptions and swallows them.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    public static class CableTrayTypeListBox
    {
        public static void SetCurrentCableTrayType(Document doc, ListBox listBox)
        {
            try
            {
                var idCableTrayType = doc.GetDefaultElementTypeId(ElementTypeGroup.CableTrayType);
                // Items that are not ItemCableTrayType are skipped, and if none matches,
                // FirstOrDefault gives null, which clears the selection.
                var itemCableTrayType = listBox.Items.OfType<ItemCableTrayType>().FirstOrDefault(n => n.Id == idCableTrayType);
                listBox.SelectedItem = itemCableTrayType;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        public static void SetCableTrayTypeData(Document doc, ListBox listBox)
        {
            try
            {
                // Only the first selected item is used, and with nothing selected the index throws
                // and the error is only logged.
                var idCableTrayType = ((ItemCableTrayType)listBox.SelectedItems[0]).Id;
                SetDefaultCableTrayType(doc, idCableTrayType);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        public static void SetDefaultCableTrayType(Document doc, ElementId idCableTrayType)
        {
            try
            {
                // Revit rejects document changes outside a started transaction, and if the set
                // call throws before Commit, disposing the transaction rolls it back.
                using (Transaction transaction = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    transaction.Start();
                    doc.SetDefaultElementTypeId(ElementTypeGroup.CableTrayType, idCableTrayType);
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
    }
}
