/*
 * Journals tab switches on a TabControl as the target tab's index and caption. On replay it
 * selects that index only once the caption is confirmed to match.
 */
using System;

using System.Windows.Forms;

namespace AddInJournalClient
{
    internal class WinformJournalTabControl : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("Selecting", "OnTabPageSelecting");
        }

        /// <summary>
        /// Selecting is raised before the selection changes, so e.TabPageIndex and e.TabPage
        /// describe the tab being moved to.
        /// </summary>
        private void OnTabPageSelecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (this.IsControlFocused())
                {
                    if (e.TabPage == null)
                    {
                        return;
                    }
                    Record("SelectTabPage", e.TabPageIndex, e.TabPage.Text);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void SelectTabPage(string index, string tabCaption)
        {
            int tabIndex = int.Parse(index);
            // GetControl returns the child control at that index, here the TabPage. For example,
            // "1" with caption "Options" selects tab 1 only if its Text is still "Options".
            TabPage tabPage = (TabPage)this.Get<TabControl>().GetControl(tabIndex);
            if (tabCaption.Equals(tabPage.Text))
            {
                this.Get<TabControl>().SelectTab(tabIndex);
            }
            else
            {                
                JournalWriter.WriteFatalError("TabPage's index and caption mismatch: [{0}]!=[{1}]", tabPage.Text, tabCaption);
            }
        }
    }
}
