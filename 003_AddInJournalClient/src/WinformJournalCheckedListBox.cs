/*
 * Journals a CheckedListBox's selection changes and item checks as an index plus the item text. On
 * playback it selects or checks the item at that index only after confirming its text still
 * matches. A mismatch writes a fatal error, which the journal writer describes as failing
 * playback.
 */
using System;

using System.Windows.Forms;

namespace AddInJournalClient
{
    internal class WinformJournalCheckedListBox : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            this.AddEventHandler("SelectedIndexChanged", "OnSelectedIndexChanged");
            this.AddEventHandler("ItemCheck", "OnItemCheck");            
        }

        public void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // includeChildren defaults to true here, so focus on the box or any descendant
                // counts. Changes made while nothing in the box has focus are not recorded.
                if (IsControlFocused())
                {
                    CheckedListBox listBox = this.Get<CheckedListBox>();
                    Record("SelectItem", listBox.SelectedIndex, listBox.GetItemText(listBox.SelectedItem));
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        public void OnItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    CheckedListBox listBox = this.Get<CheckedListBox>();
                    // ItemCheck is raised before the check state changes, so e.NewValue is the
                    // state being applied. It is written by name, for example CheckItem with 2,
                    // the item text and Checked.
                    Record("CheckItem", e.Index, listBox.GetItemText(listBox.Items[e.Index]), e.NewValue);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Index and text arrive as strings from the journal. The text check guards against the
        /// list contents having changed since recording, so a different item is not silently
        /// selected.
        /// </summary>
        private void SelectItem(string index, string text)
        {
            int i = Convert.ToInt32(index);
            CheckedListBox listBox = this.Get<CheckedListBox>();
            string itemText = listBox.GetItemText(listBox.Items[i]);
            if (itemText.Equals(text))
            {
                listBox.SelectedIndex = i;
            }
            else
            {
                JournalWriter.WriteFatalError("Text of selection not match [{0}] != [{1}]", itemText, text);
            }
        }
        private void CheckItem(string index, string text, string state)
        {
            // Parses the CheckState name that OnItemCheck wrote, such as "Indeterminate", back
            // into the enum before applying it.
            CheckState checkState = (CheckState)Enum.Parse(typeof(CheckState), state);
            int i = int.Parse(index);
            CheckedListBox listBox = this.Get<CheckedListBox>();
            string itemText = listBox.GetItemText(listBox.Items[i]);
            if (itemText.Equals(text))
            {
                listBox.SetItemCheckState(i, checkState);
            }          
            else
            {                
                JournalWriter.WriteFatalError("Text of Checked Item not match [{0}] != [{1}]", itemText, text);
            }
        }
        
    }
}
