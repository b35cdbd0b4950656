/*
 * Journals clicks on a ToolStrip's items and replays them. A click on a plain item is written as
 * Click with its name. A click that opens a non-empty drop-down is written as ShowDropDown, and
 * the whole open menu tree is then listened to, so a click inside it is written as ClickAlong with
 * the backslash-joined names from the top item down. Closing the top drop-down removes those
 * listeners. On playback, Click and ShowDropDown find a top-level item by name, while ClickAlong
 * resolves the path level by level, opens the inner drop-downs and performs the final click.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
    /// <summary>
    /// WinForm ToolStrip journaling support
    /// </summary>
    internal class WinformJournalToolStrip : WinformJournalControl
    {        
        /// <summary>
        /// MouseClick on the ToolStrip covers only its own surface; clicks inside opened drop-downs
        /// are caught by the listeners that StartDropDownListener adds.
        /// </summary>
        public override void AddEventHandlers()
        {
            AddEventHandler("MouseClick", "OnMouseClick");
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ToolStrip button = (ToolStrip)sender;
                ToolStripItem item = button.GetItemAt(e.Location);
                if (item != null)
                {
                    Type itemType = item.GetType();
                    // Items are matched on their exact runtime type name, so an item whose class
                    // has any other name is not recorded.
                    switch (itemType.Name)
                    {
                        case "ToolStripButton":
                        case "ToolStripLabel":
                        case "ToolStripSeparator":
                            // These items have no drop-down, so their name alone is enough for
                            // Click to find them again among the top-level items.
                            Record("Click", item.Name);
                            break;
                        case "ToolStripDropDownButton":
                        case "ToolStripSplitButton":
                        case "ToolStripMenuItem":
                            ProcessDropDown(item);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }
        
        /// <summary>
        /// We need encode the shown dropdown menu.
        /// </summary>
        protected void ProcessDropDown(ToolStripItem item)
        {
            // A pressed drop-down item whose drop-down is empty is still recorded as a plain
            // Click, since there is nothing inside to open or click.
            if (item.Pressed)
            {
                // All three types routed here from OnMouseClick derive from ToolStripDropDownItem,
                // so this cast succeeds for them.
                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                ToolStripDropDown dropDown = dropDownItem.DropDown;

                if (dropDown.Items.Count == 0)
                {
                    Record("Click", item.Name);
                }
                else
                {
                    Record("ShowDropDown", dropDownItem.Name);
                    // The ShowDropDown entry is written before the listeners start, so the journal
                    // opens the top item before any ClickAlong inside it.
                    StartDropDownListener(dropDownItem);
                }
            }
            else
            {
                Record("Click", item.Name);
            }
        }

        /// <summary>
        /// Recursively adds DropDownClosed to this item and to every nested drop-down item, and
        /// adds MouseClick to every drop-down in the tree, so a click at any depth reaches
        /// dropDown_MouseClick.
        /// </summary>
        private void StartDropDownListener(ToolStripDropDownItem parent)
        {
            parent.DropDownClosed += new EventHandler(dropDownItem_DropDownClosed);
            foreach (ToolStripItem child in parent.DropDown.Items)
            {
                ToolStripDropDownItem childDropDown = child as ToolStripDropDownItem;
                if(childDropDown!=null)
                {
                    this.StartDropDownListener(childDropDown);
                }
            }
            parent.DropDown.MouseClick += new MouseEventHandler(dropDown_MouseClick);
        }

        /// <summary>
        /// Closing the top dropdown removes the listeners of it and its nested dropdowns, so later
        /// clicks are not recorded twice when it opens again.
        /// </summary>
        protected virtual void dropDownItem_DropDownClosed(object sender, EventArgs e)
        {
            ToolStripDropDownItem parent = sender as ToolStripDropDownItem;
            // Nested items carry this handler too; their closing is ignored, so only closing the
            // top-level menu tears the listeners down.
            if (parent.IsOnDropDown)
            {
                return;
            }
            StopDropDownListener(parent);
        }

        private void StopDropDownListener(ToolStripDropDownItem parent)
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method. This walk must cover the same tree that StartDropDownListener covered.
            parent.DropDownClosed -= new EventHandler(dropDownItem_DropDownClosed);
            foreach (ToolStripItem child in parent.DropDown.Items)
            {
                ToolStripDropDownItem childDropDown = child as ToolStripDropDownItem;
                if (childDropDown != null)
                {
                    this.StopDropDownListener(childDropDown);
                }
            }
            parent.DropDown.MouseClick -= new MouseEventHandler(dropDown_MouseClick);
        }
      
        private void dropDownItem_DropDownOpened(object sender, EventArgs e)
        {
            ToolStripDropDownItem parent = sender as ToolStripDropDownItem;
            Record("ShowDropDown", parent.Name);
            parent.DropDownClosed += new EventHandler(dropDownItem_DropDownClosed);
            ToolStripDropDown dropDown = parent.DropDown;
            dropDown.MouseClick += new MouseEventHandler(dropDown_MouseClick);

            foreach (ToolStripItem item in dropDown.Items)
            {
                ToolStripDropDownItem child = item as ToolStripDropDownItem;
                if(child!=null&&child.DropDown.Items.Count!=0)
                {
                    child.DropDownOpened += new EventHandler(dropDownItem_DropDownOpened);
                }
            }
        }

        /// <summary>
        /// Method name when clicking menu at any level.
        /// </summary>
        protected void dropDown_MouseClick(object sender, MouseEventArgs e)
        {
            ToolStripDropDown drop = sender as ToolStripDropDown;
            ToolStripItem item = drop.GetItemAt(e.Location);
            if (item != null)
            {
                // For example, clicking PDF under Export under File records
                // ClickAlong("File\Export\PDF").
                Record("ClickAlong", GetItemPath(item));
            }
        }        

        /// <summary>
        /// Climbs from the item through each drop-down's OwnerItem, prefixing names. The loop ends
        /// when an owner is the ToolStrip itself, which is not a ToolStripDropDown, so the
        /// top-level item's name comes first.
        /// </summary>
        public string GetItemPath(ToolStripItem item)
        {
            string path = item.Name;
            ToolStripDropDown drop = item.Owner as ToolStripDropDown;
            while (drop != null && drop.OwnerItem != null)
            {
                path = drop.OwnerItem.Name + "\\" + path;
                drop = drop.OwnerItem.Owner as ToolStripDropDown;
            }
            return path;
        }
       
        /// <summary>
        /// Simluate the item clicking event.
        /// </summary>
        protected void Click(string controlName)
        {
            try
            {
                // Only the ToolStrip's top-level Items are searched, so Click and ShowDropDown
                // cannot reach items nested inside drop-downs.
                ToolStripItem item = FindToolStripItemByName(this.Get<ToolStrip>(), controlName);
                if (item == null)
                {
                    JournalWriter.WriteFatalError("Cannot find" + controlName);
                }
                else
                {
                    item.PerformClick();
                }
            }
            catch (Exception ex)
            {
                // Any exception during the click, including one from the item's own Click
                // handlers, is written as a fatal error here and does not reach the caller.
                JournalWriter.WriteFatalError(ex.Message);
            }
        }

        protected void ShowDropDown(string controlName)
        {
            // The cast requires the named item to be a drop-down item.
            ToolStripItem item = FindToolStripItemByName(this.Get<ToolStrip>(), controlName);
            ((ToolStripDropDownItem)item).ShowDropDown();
        }
        
        /// <summary>
        /// Simulate the item clicking event.
        /// </summary>
        protected void ClickAlong(string path)
        {
            // Record wrote the path through JournalParser.Encode, so it is decoded before being
            // split on backslashes.
            path = JournalParser.Decode(path);
            ToolStrip toolStrip = this.WinformControl as ToolStrip;
            List<ToolStripItem> itemPath = GetItemsByPath(toolStrip, path);
            // Index 0, the top-level item, is skipped because its ShowDropDown entry precedes any
            // ClickAlong. The last item is only clicked, not opened. For example, [File, Export,
            // PDF] opens Export and then clicks PDF.
            for (int i = 1; i < itemPath.Count - 1; i++)
            {
                ToolStripItem parent = itemPath[i];
                if (parent is ToolStripDropDownItem)
                {
                    ((ToolStripDropDownItem)parent).ShowDropDown();
                }
            }

            ToolStripItem clickedItem = itemPath[itemPath.Count - 1];
            clickedItem.PerformClick();
        }

        /// <summary>
        /// Generates a path of all items from root to one of the items along the path.
        /// </summary>
        /// <param name="toolStrip">
        /// The item that is the root of the path
        /// </param>
        /// <param name="namePath">
        /// The path from root to item of interest
        /// </param>
        /// <returns>
        /// List of items along the path. The first item of the list is the root of the path.
        /// The last item is the item of interest along the path.
        /// </returns>
        public static List<ToolStripItem> GetItemsByPath(ToolStrip toolStrip, string namePath)
        {
            List<ToolStripItem> path = new List<ToolStripItem>();
            // Each name is looked up only among the direct Items of the current container,
            // starting with the ToolStrip.
            IList<string> names = JournalParser.SplitWith(namePath, '\\');

            ToolStrip container = toolStrip;
            foreach (string name in names)
            {
                ToolStripItem itemByName = FindToolStripItemByName(container, name);
                path.Add(itemByName);
                // Every name except the last must belong to a ToolStripDropDownItem. The last item
                // may be of any type; its DropDown, if any, is never used.
                ToolStripDropDownItem dropDownItem = itemByName as ToolStripDropDownItem;
                container = dropDownItem != null ? dropDownItem.DropDown : null;
            }

            return path;
        }
        
        private static ToolStripItem FindToolStripItemByName(ToolStrip container, string itemName)
        {
            foreach (ToolStripItem item in container.Items)
            {
                // The first item whose name is exactly equal, compared case-sensitively, is
                // returned; null is returned when none matches.
                if (item.Name.Equals(itemName))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
