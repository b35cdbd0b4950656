/*
 * Journals the three states of a WPF CheckBox. The Checked, Unchecked and Indeterminate routed
 * events each record an entry named after the new state while the control is focused, and the
 * matching playback methods set IsChecked to true, false or null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using AddInJournalEngine;

namespace AddInJournalClient
{
    [JournalControl(typeof(CheckBox))]
    class WPFJournalCheckBox : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler(ToggleButton.CheckedEvent, "OnChecked");
            AddEventHandler(ToggleButton.UncheckedEvent, "OnUnchecked");
            // Moving to the null state raises only Indeterminate, not Checked or Unchecked, so it
            // needs its own handler to be journaled.
            AddEventHandler(ToggleButton.IndeterminateEvent, "OnIndeterminate");
        }

        public void OnChecked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsControlFocused(false))
                    Record("Check");
            }
            catch (Exception e1)
            {
                JournalWriter.WriteComment(e1.ToString(), new object[] { });
            }
        }

        public void OnUnchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsControlFocused(false))
                    Record("Uncheck");
            }
            catch (Exception e1)
            {
                JournalWriter.WriteComment(e1.ToString(), new object[] { });
            }
        }

        public void OnIndeterminate(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsControlFocused(false))
                    Record("Indeterminate");
            }
            catch (Exception e1)
            {
                JournalWriter.WriteComment(e1.ToString(), new object[] { });
            }
        }

        public void Check()
        {
            // Assigning IsChecked makes the CheckBox raise the matching routed event, just as a
            // user toggle does.
            this.Get<CheckBox>().IsChecked = true;
        }

        public void Uncheck()
        {
            this.Get<CheckBox>().IsChecked = false;
        }

        public void Indeterminate()
        {
            this.Get<CheckBox>().IsChecked = null;
        }
    }
}
