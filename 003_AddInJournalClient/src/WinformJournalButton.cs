/*
 * Records button clicks and replays them. OnClick is attached to the Click event by name and
 * records only while IsControlFocused holds; Click replays the action with PerformClick.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalButton : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("Click", "OnClick");
        }

        public void OnClick(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    Record("Click");
                }
            }
            catch(Exception ex)
            {
                // Errors are logged to the journal as comments and are not rethrown into the click
                // handling.
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        public void Click()
        {
            Button btn = this.Get<Button>();
            btn.PerformClick();
        }
    }
}
