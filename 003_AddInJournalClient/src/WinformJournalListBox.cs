/*
 * Records the selected items of a WinForms ListBox as one SelectItems call and restores that
 * selection on playback.
 */
using System;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalListBox : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("SelectedIndexChanged", "OnSelectedIndexChanged");
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    ListBox list = this.Get<ListBox>();

                    // Two slots per selected item, index then display text; for example, items 1 a
                    // and 3 c give [1, a, 3, c]. With no selection, SelectItems is recorded with
                    // no arguments.
                    object[] paras = new object[2 * list.SelectedIndices.Count];
                    int index = 0;
                    for (int i = 0; i < list.SelectedIndices.Count; i++)
                    {
                        int selectedIndex = list.SelectedIndices[i];
                        String itemText = list.GetItemText(list.Items[selectedIndex]);
                        paras[index++] = selectedIndex;
                        paras[index++] = itemText;
                    }

                    Record("SelectItems", paras);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        #region Playback
        /// <summary>
        /// Clears the current selection, then selects each index read from the even positions.
        /// Selection goes by index alone, so the items must be in the same order as when the call
        /// was recorded.
        /// </summary>
        private void SelectItems(params String[] items)
        {
            this.Get<ListBox>().SelectedItems.Clear();

            for (int i = 0; i < items.Length; i += 2)
            {
                int index = Convert.ToInt32(items[i]);
                String itemText = items[i + 1];

                this.Get<ListBox>();

                this.Get<ListBox>().SetSelected(index, true);
            }
        }
        #endregion 
    }
}
