using System;
using System.Windows;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalMenuStrip : WinformJournalToolStrip
    {
        ToolStripItem m_activeItem;

        public override void AddEventHandlers()
        {
            AddEventHandler("Invalidated", "OnInvalidated");
        }

        /// <summary>
        ///  We want to capture the action when user clicks on real title, such as "File", not on the bounding rectangle.
        ///  One action is to open the drop down menu. The other is to open something such as "About".
        /// </summary>
        void OnInvalidated(object sender, System.Windows.Forms.InvalidateEventArgs arg)
        {
            try
            {
                // The centre of the repainted rectangle locates the item; for example,
                // (40,0,30,20) gives the point (55,10).
                int x = arg.InvalidRect.Left + arg.InvalidRect.Width / 2;
                int y = arg.InvalidRect.Top + arg.InvalidRect.Height / 2;

                MenuStrip menu = (MenuStrip)sender;
                ToolStripItem curItem = menu.GetItemAt(x, y);

                // m_activeItem stops repeated repaints of the same item from being handled again.
                if (curItem != null && m_activeItem != curItem)
                {
                    ToolStripDropDownItem toDropDown = curItem as ToolStripDropDownItem;
                    // Pressed items with children go to the drop-down handling. Leaf items get a
                    // one-shot Click handler, recorded only if the click actually happens.
                    if (toDropDown != null && toDropDown.DropDown.Items.Count > 0 && toDropDown.Pressed)
                    {
                        m_activeItem = curItem;
                        ProcessDropDown(curItem);
                    }
                    else if (toDropDown == null || toDropDown.DropDown.Items.Count == 0)
                    {
                        m_activeItem = curItem;
                        curItem.Click -= new EventHandler(Item_Click);
                        WinformEventInstaller installer = new WinformEventInstaller(curItem);
                        installer.AddEventHandler("Click", this, "Item_Click");
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        void Item_Click(object sender, EventArgs e)
        {
            m_activeItem = null;
            ToolStripItem clickItem = (ToolStripItem)sender;
            // Removing itself makes each installed handler record at most one click.
            clickItem.Click -= new EventHandler(Item_Click);

            // The Play Back will get the MenuItem control which corresponds to the tilte text. So at the Play Back stage,
            // when this title item is clicked, this event handler invokes.
            Record("Click", clickItem.Name);
        }

        protected override void dropDownItem_DropDownClosed(object sender, EventArgs e)
        {
            base.dropDownItem_DropDownClosed(sender, e);
            // Clearing the item when its drop-down closes lets the next opening of the same item
            // be handled again.
            if (m_activeItem != null && m_activeItem.Equals(sender))
            {
                m_activeItem = null;
            }
        }
    }
}
