/*
 * Records and replays edits made in a WinForms PropertyGrid. AddEventHandlers hooks the grid's
 * PropertyValueChanged event, and through WinformEventInstaller it also hooks the Click of the
 * internal dialog button and the ItemClicked of the internal toolbar, both reached by reflection.
 * Each recorded entry names a property by its backslash-joined label path. Playback methods find
 * the grid entry with that path, expand its parents, select it and simulate a mouse-down on its
 * value cell. They then type into the internal edit box and commit, press the dialog button, or
 * click a toolbar item by index.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalPropertyGrid : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            // One try covers all three hooks, so a failure stops the hooks after it and is logged.
            try
            {
                AddEventHandler("PropertyValueChanged", "OnPropertyValueChanged");
                Button dialog = GetDialogButton();
                if (dialog != null)
                {
                    WinformEventInstaller installer = new WinformEventInstaller(dialog);
                    installer.AddEventHandler("Click", this, "OnDialogPopup");
                }
                ToolStrip toolbar = GetToolBar();
                if (toolbar != null)
                {
                    WinformEventInstaller installer = new WinformEventInstaller(toolbar);
                    installer.AddEventHandler("ItemClicked", this, "OnToolBarClick");
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        void OnPropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                // Changes are ignored while the grid is not focused and when there is no changed
                // item.
                if (IsControlFocused() && e.ChangedItem != null)
                {
                    // the e.ChangedItem.Value cannot get the correct value of enum
                    // it seems that the e.ChangedItem.Value gets the value before this event was sent
                    string newValue = (string)ReflectionUtil.Invoke(e.ChangedItem, "GetPropertyTextValue", e.ChangedItem.Value);
                    // The label path is recorded together with the text value, and ChangeValue
                    // takes the same two arguments on replay.
                    string fullLabel = GetFullLabel(e.ChangedItem);
                    Record("ChangeValue", fullLabel, newValue);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        void OnDialogPopup(object sender, EventArgs e)
        {
            try
            {
                // The item selected when the click happens identifies which property's dialog is
                // opening.
                string fullLabel = GetFullLabel(this.Get<PropertyGrid>().SelectedGridItem);
                Record("Dialog", fullLabel);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        void OnToolBarClick(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The cast expects a ToolStripButton; any other item type throws and is logged.
                ToolStripButton button = (ToolStripButton)e.ClickedItem;
                string itemLable = button.Text;
                ToolStrip parent = button.GetCurrentParent();
                // The recorded index is the item's position in its parent's Items, which ToolBar
                // uses on replay; the label is stored alongside it.
                int index = parent.Items.IndexOf(button);
                Record("ToolBar", index, itemLable);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        ToolStrip GetToolBar()
        {
            // Non-public PropertyGrid members are read by name through ReflectionUtil.
            return (ToolStrip)ReflectionUtil.GetProperty<PropertyGrid>(WinformControl, "toolStrip");
        }

        object GetGridView()
        {
            return ReflectionUtil.GetProperty<PropertyGrid>(WinformControl, "gridView");
        }

        Button GetDropDownButton()
        {
            object gridView = GetGridView();
            if (gridView == null)
            {
                return null;
            }
            return (Button)ReflectionUtil.GetProperty(gridView, "DropDownButton");
        }

        Button GetDialogButton()
        {
            object gridView = GetGridView();
            if (gridView == null)
            {
                return null;
            }
            return (Button)ReflectionUtil.GetProperty(gridView, "DialogButton");
        }

        TextBox GetEdit()
        {
            object gridView = GetGridView();
            if (gridView == null)
            {
                return null;
            }
            return (TextBox)ReflectionUtil.GetProperty(gridView, "Edit");
        }

        string GetFullLabel(GridItem gridItem)
        {
            GridItem item = gridItem;
            string fullLabel = item.Label;
            item = (GridItem)ReflectionUtil.GetProperty(item, "ParentGridEntry");
            // The loop stops before the top entry, which has no parent, so the root's label is
            // left out. For example, "Width" under "Size" under the root gives "Size\Width".
            while (item != null && (GridItem)ReflectionUtil.GetProperty(item, "ParentGridEntry") != null)
            {
                fullLabel = string.Format("{0}\\{1}", item.Label, fullLabel);
                item = (GridItem)ReflectionUtil.GetProperty(item, "ParentGridEntry");
            }
            return fullLabel;
        }

        /// <summary>
        /// Starts from the grid view's accessible top-level entries and adds every descendant.
        /// Contains keeps repeated items out at the cost of a linear check per item.
        /// </summary>
        System.Collections.ArrayList GetAllGridEntries()
        {
            GridItemCollection gridEntries = AccessibilityGetGridEntries();
            System.Collections.ArrayList all = new System.Collections.ArrayList(gridEntries);
            foreach(GridItem item in gridEntries)
            {
                AddChildrenRecursive(item, all);
            }
            return all;
        }

        void AddChildrenRecursive(GridItem parent, System.Collections.ArrayList allItems)
        {
            foreach(GridItem item in parent.GridItems)
            {
                if (!allItems.Contains(item))
                {
                    allItems.Add(item);
                }
                AddChildrenRecursive(item, allItems);
            }
        }

        GridItemCollection AccessibilityGetGridEntries()
        {
            object gridView = GetGridView();
            return (GridItemCollection)ReflectionUtil.Invoke(gridView, "AccessibilityGetGridEntries");
        }

        GridItemCollection GetGridEntryHierarchy(object gridEntry)
        {
            return (GridItemCollection)ReflectionUtil.Invoke(GetGridView(), "GetGridEntryHierarchy", gridEntry);
        }

        /// <summary>
        /// Matches the full label case-insensitively using the invariant culture. The first match
        /// wins, and null is returned when there is none.
        /// </summary>
        object FindGridEntry(string afulllable)
        {
            object found = null;
            System.Collections.ArrayList gridEntries = GetAllGridEntries();
            if (gridEntries != null && gridEntries.Count > 0)
            {
                for (int c = 0; c < gridEntries.Count; c++)
                {
                    string fulllabel = GetFullLabel((GridItem)gridEntries[c]);
                    if (string.Compare(afulllable, fulllabel, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        found = gridEntries[c];
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// rowValue is ROWLABEL, ROWVALUE or ROWOUTLINE. Returns Rectangle.Empty when no entry has
        /// the label.
        /// </summary>
        System.Drawing.Rectangle GetPropertyBBox(string afulllable, int rowValue)
        {
            System.Collections.ArrayList gridEntries = GetAllGridEntries();
            if (gridEntries != null && gridEntries.Count > 0)
            {
                for (int c = 0; c < gridEntries.Count; c++)
                {
                    string fulllabel = GetFullLabel((GridItem)gridEntries[c]);
                    if (string.Compare(afulllable, fulllabel, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        int nRow = (int)ReflectionUtil.Invoke(GetGridView(), "GetRowFromGridEntry", gridEntries[c]);
                        // The outline rectangle is relative to the label cell, so it is offset by
                        // the label rectangle's corner. A label cell at (0,40) and an outline at
                        // (2,3,9,9) give (2,43,9,9).
                        if (rowValue == ROWOUTLINE)
                        {
                            System.Drawing.Rectangle rowLabelBBox = (System.Drawing.Rectangle)ReflectionUtil.Invoke(GetGridView(), "GetRectangle", nRow, ROWLABEL);
                            System.Drawing.Rectangle outlineRect = (System.Drawing.Rectangle)ReflectionUtil.GetProperty(gridEntries[c], "OutlineRect");
                            return new System.Drawing.Rectangle(rowLabelBBox.Left + outlineRect.Left, rowLabelBBox.Top + outlineRect.Top, outlineRect.Width, outlineRect.Height);
                        }
                        else
                        {
                            return (System.Drawing.Rectangle)ReflectionUtil.Invoke(GetGridView(), "GetRectangle", nRow, rowValue);
                        }
                    }
                }
            }
            return System.Drawing.Rectangle.Empty;
        }

        void ActiveValueCell(string fulllabel)
        {
            // expand all parents first
            GridItem toTest = (GridItem)FindGridEntry(fulllabel);
            // Expands every collapsed, expandable entry on the chain so that the target row is
            // shown and has a rectangle.
            GridItemCollection gridEntryHierarchy = GetGridEntryHierarchy(toTest);
            foreach(GridItem item in gridEntryHierarchy)
            {
                if (item.Expandable && !item.Expanded)
                {
                    item.Expanded = true;
                }
            }

            // Selects the entry first, then sends a left mouse-down at the centre of its value
            // cell through the grid view's OnMouseDown.
            toTest.Select();
            System.Drawing.Rectangle bbox = GetPropertyBBox(fulllabel, ROWVALUE);
            int x = bbox.Left + bbox.Width / 2;
            int y = bbox.Top + bbox.Height / 2;
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            ReflectionUtil.Invoke(GetGridView(), "OnMouseDown", args);
        }

        void Select(string fulllabel)
        {
            ActiveValueCell(fulllabel);
        }

        void Dialog(string fulllabel)
        {
            ActiveValueCell(fulllabel);

            // Presses the dialog button only when the grid shows and enables it for this property.
            if (GetDialogButton().Visible && GetDialogButton().Enabled)
            {
                GetDialogButton().PerformClick();
            }
        }

        void ToolBar(string index, string item)
        {
            ToolStrip toolbar = GetToolBar();
            // The index arrives as text. int.Parse throws on non-numeric input, and Items[i]
            // throws when the index is out of range.
            int i = int.Parse(index);
            ToolStripItem tlitem = toolbar.Items[i];
            tlitem.PerformClick();
        }

        void Text(string fulllabel, string text)
        {
            ActiveValueCell(fulllabel);
            // Fills the edit box, selects the text and invokes Commit by reflection to apply it as
            // the new value.
            GetEdit().Text = text;
            GetEdit().SelectAll();
            ReflectionUtil.Invoke(GetGridView(), "Commit");
        }

        void ChangeValue(string fulllabel, string newValue)
        {
            ActiveValueCell(fulllabel);
            GetEdit().Text = newValue;
            GetEdit().SelectAll();
            ReflectionUtil.Invoke(GetGridView(), "Commit");
        }

        /// <summary>
        /// Cell codes passed to the grid view's GetRectangle; ROWOUTLINE is handled within
        /// GetPropertyBBox.
        /// </summary>
        protected const int ROWLABEL = 1;
        protected const int ROWVALUE = 2;
        protected const int ROWOUTLINE = 3;
    }
}
