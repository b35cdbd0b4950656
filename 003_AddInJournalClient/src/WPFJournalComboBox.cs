/*
 * Journals a WPF ComboBox selection: each SelectionChanged raised while the control is focused
 * records the selected index and value, and Select replays it using the index.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using AddInJournalEngine;

namespace AddInJournalClient
{
    [JournalControl(typeof(ComboBox))]
    class WPFJournalComboBox : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler(Selector.SelectionChangedEvent, "OnSelectionChanged");
        }

        public void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (IsControlFocused(false))
                    Record("Select", this.Get<ComboBox>().SelectedIndex, this.Get<ComboBox>().SelectedValue);
            }
            catch (Exception e1)
            {
                JournalWriter.WriteComment(e1.ToString(), new object[] { });
            }
        }

        public void Select(string selectedIndex, string selectedString)
        {
            // The selection is restored from the index alone; e.g. Select("2", "Blue") sets
            // SelectedIndex to 2, and "-1" clears the selection.
            int index = int.Parse(selectedIndex);
            this.Get<ComboBox>().SelectedIndex = index;
        }
    }
}
