/*
 * Combo boxes that show a custom popup in place of the native list, with a subclass that fills the
 * popup with a checked list of views. PopupComboBox shrinks its native list to one pixel and wraps
 * whatever control is assigned to DropDownControl in a Popup. It toggles that popup on mouse down
 * and keeps it open when a click lands on the combo itself. CheckListPopupComboBox builds a
 * checked list inside a container sized from the view count. It reacts to each ItemCheck by
 * checking, unchecking or greying other rows, then rewrites the combo's single item and text to
 * name the choice or count it. Callers fill it with AddItems and read the checked view ids back
 * through the Get methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// Base combo whose own list is kept out of sight so that a Popup holding DropDownControl can
    /// be shown in its place.
    /// </summary>
    public class PopupComboBox : ComboBox
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public PopupComboBox()
        {
            InitializeComponent();

            // A one-pixel native drop-down keeps the built-in list from covering the popup;
            // IntegralHeight is turned off so WinForms does not grow that height to fit whole
            // items.
            DropDownHeight = DropDownWidth = 1;
            IntegralHeight = false;
        }


        //drop event handler
        public event ToolStripDropDownClosedEventHandler ComboBoxDropDownClosed;

        /// <summary>
        /// Assigning a different control wraps it in a new Popup and hooks that popup's Closing and
        /// Closed events; assigning the current control again does nothing, and until a control is
        /// assigned dropDown stays null.
        /// </summary>
        public Control DropDownControl
        {
            get { return dropDownControl; }
            set
            {
                if (dropDownControl == value) return;
                dropDownControl = value;

                dropDown = new Popup(value);

                dropDown.Closing += new ToolStripDropDownClosingEventHandler(dropDown_Closing);
                dropDown.Closed += new ToolStripDropDownClosedEventHandler(dropDown_Closed);

            }
        }

        /// <summary>
        /// Created only by the DropDownControl setter; ShowDropDown and HideDropDown check it for
        /// null, while OnMouseDown and the subclass's OnResize use it directly.
        /// </summary>
        protected Popup dropDown;
        private Control dropDownControl;

        /// <summary>
        /// Forwards the popup's Closed event to ComboBoxDropDownClosed, passing the popup as
        /// sender.
        /// </summary>
        private void dropDown_Closed(
          object sender,
          ToolStripDropDownClosedEventArgs e)
        {
            // raice our own event 
            if (this.ComboBoxDropDownClosed != null)
            {
                this.ComboBoxDropDownClosed(sender, e);
            }
        }

        /// <summary>
        /// Keeps the popup open when the click that would close it landed on this combo, so
        /// OnMouseDown alone decides whether a click on the combo shows or hides it instead of the
        /// popup closing and then being reopened.
        /// </summary>
        private void dropDown_Closing(
          object sender,
          ToolStripDropDownClosingEventArgs e)
        {
            // if the dropdown was closed by the combobox (comboboxclick or 
            // appClicked, 
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked)
            {
                // check if app click was on the combobox - if it was, then cancel 
                var form = (Form)Parent;

                // The hit test uses client coordinates of the parent form; with no parent the
                // close goes ahead.
                if (form == null) return;

                // find where we are 
                var pt = form.PointToClient(Control.MousePosition);

                // get the control at this point 
                var child = form.GetChildAtPoint(pt);

                // did user click on combo 
                if (child == this) e.Cancel = true;
            }



        }

        public void ShowDropDown()
        {
            if (dropDown != null) dropDown.Show(this);
        }

        public void HideDropDown()
        {
            if (dropDown != null) dropDown.Close();
        }

        /// <summary>
        /// Toggles the popup: a click while it is hidden shows it, and a click while it is shown
        /// closes it and hands focus to the parent.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (!dropDown.Visible)
            {
                ShowDropDown();
            }
            else
            {
                HideDropDown();
                this.Parent.Focus();
            }
        }
    }

    /// <summary>
    /// Combo whose popup is a checked list of views; when AddItems got more than one view, index 0
    /// holds an extra entry with view id -1 that the check handler treats as the select-all row.
    /// </summary>
    public class CheckListPopupComboBox : PopupComboBox
    {
        private IContainer components;
        /// <summary>
        /// Rows are cast to CheckedListBoxItem throughout the class to read ViewId, Text and
        /// AdditionalProperty.
        /// </summary>
        private CheckedListBoxEx _checkedListBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        public CheckListPopupComboBox(int viewcount)
        {
            InitializeComponent();

            // The combo gets one item, Items[0], whose text the check handler, SetItemChecked and
            // SetAllItemsChecked overwrite to name the current choice.
            Items.Add("test");

            _checkedListBox = new CheckedListBoxEx();
            _checkedListBox.CheckOnClick = true;
            _checkedListBox.BorderStyle = BorderStyle.None;
            _checkedListBox.Dock = DockStyle.Fill;
            _checkedListBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));

            ControlContainer container = new ControlContainer();
            container.Controls.Add(_checkedListBox);
            container.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);

            // Popup height from viewcount: six or more gives a fixed 130, two to five gives 20 per
            // view plus one extra row (3 views gives 80), and one or fewer gives 23.
            if (viewcount >= 6)
            {
                container.Height = 130;
            }
            else if (viewcount > 1)
            {
                container.Height = ((viewcount + 1) * 20);
            }
            else
            {
                container.Height = 23;
            }
            // Assigning the container creates the Popup, so OnResize and the show and hide calls
            // have a dropDown from here on.
            this.DropDownControl = container;
            _checkedListBox.ItemCheck += new ItemCheckEventHandler(_checkedListBox_ItemCheck);
        }

        /// <summary>
        /// Reduces the checked set to one row: the first checked index, or the second when the
        /// first is index 0 and more are checked. For example, checked {0, 3, 4} gives 3, which
        /// ends up as the only checked row, greyed and shown as the combo text. At least one row
        /// must be checked.
        /// </summary>
        public void CheckDefaultItemFromCheckedSet()
        {
            CheckedListBox.CheckedIndexCollection checkedIndices = _checkedListBox.CheckedIndices;

            // we are considered to be half dead (no defaults) 
            // cause either a specific view was selected or only a 
            // solar sky was selected, if a rendered view was selected then it must be the default
            int indx = checkedIndices[0];
            // 0 is the defualt, if defaul is checked there must be another selection at index 1
            if (indx == 0 && _checkedListBox.CheckedItems.Count > 1)
            {
                indx = checkedIndices[1];
            }
            _checkedListBox.ClearSelected();
            foreach (int i in checkedIndices)
            {
                _checkedListBox.SetItemCheckState(i, CheckState.Unchecked);
            }
            SetItemChecked(indx);
        }
        /// <summary>
        /// Number of checked rows, not counting row 0 when it is checked and carries view id -1.
        /// </summary>
        public int CheckedItemsCount
        {
            get
            {
                var firstItem = _checkedListBox.Items[0] as CheckedListBoxItem;
                if (_checkedListBox.GetItemChecked(0) && firstItem != null && firstItem.ViewId == -1)
                {
                    return _checkedListBox.CheckedItems.Count - 1;
                }
                else
                {
                    return _checkedListBox.CheckedItems.Count;
                }
            }
        }

        /// <summary>
        /// View id of the only checked row, or -1 when none or several are checked; with only the
        /// index-0 entry checked this also yields that entry's -1.
        /// </summary>
        public int SingleCheckedItemId
        {
            get
            {
                if (_checkedListBox.CheckedItems.Count == 1)
                {
                    return ((_checkedListBox.CheckedItems[0] as CheckedListBoxItem).ViewId);
                }
                return -1;
            }
        }

        /// <summary>
        /// Ids of checked rows with positive view ids, so the -1 entry at index 0 is left out; rows
        /// that are not CheckedListBoxItem are skipped.
        /// </summary>
        public List<int> GetSelectedItemIds()
        {
            List<int> selectedViewItemlist = new List<int>();
            foreach (object obj in _checkedListBox.CheckedItems)
            {
                CheckedListBoxItem item = obj as CheckedListBoxItem;
                if (item != null)
                {
                    if (item.ViewId > 0)
                    {
                        selectedViewItemlist.Add(item.ViewId);
                    }
                }
            }
            return selectedViewItemlist;
        }

        /// <summary>
        /// AdditionalProperty of the same rows GetSelectedItemIds returns, in the same order, so
        /// the two lists line up by position.
        /// </summary>
        public List<bool> GetSelectedItemProperties()
        {
            List<bool> selectedViewItemlist = new List<bool>();
            foreach (object obj in _checkedListBox.CheckedItems)
            {
                CheckedListBoxItem item = obj as CheckedListBoxItem;
                if (item != null)
                {
                    if (item.ViewId > 0)
                    {
                        selectedViewItemlist.Add(item.AdditionalProperty);
                    }
                }
            }
            return selectedViewItemlist;
        }

        /// <summary>
        /// Appends ids and properties in one pass, keeping them paired by position; the given lists
        /// are added to, not cleared.
        /// </summary>
        public void GetSelectedItemIdsProperties(ref List<int> listids, ref List<bool> properties)
        {
            foreach (object obj in _checkedListBox.CheckedItems)
            {
                CheckedListBoxItem item = obj as CheckedListBoxItem;
                if (item != null)
                {
                    if (item.ViewId > 0)
                    {
                        listids.Add(item.ViewId);
                        properties.Add(item.AdditionalProperty);

                    }
                }
            }
        }

        /// <summary>
        /// Checks every row, removes all greying and shows the text of row 0.
        /// </summary>
        public void SetAllItemsChecked()
        {
            for (int i = 0; i < _checkedListBox.Items.Count; i++)
            {
                if (!_checkedListBox.GetItemChecked(i))
                {
                    _checkedListBox.SetItemCheckState(i, CheckState.Checked);
                }
            }
            _checkedListBox.UnGreyALL();
            string text = (_checkedListBox.Items[0] as CheckedListBoxItem).Text;
            Items[0] = text;
            this.Text = text;
        }

        /// <summary>
        /// Checks and greys row idx and shows its text in the combo.
        /// </summary>
        public void SetItemChecked(int idx)
        {
            _checkedListBox.SetItemCheckState(idx, CheckState.Checked);
            var item = _checkedListBox.Items[idx] as CheckedListBoxItem;
            _checkedListBox.GreyItem(idx);
            Items[0] = item.Text;
            this.Text = item.Text;
        }

        /// <summary>
        /// With more than one view, an entry named by first with view id -1 is placed ahead of
        /// them, which the index-0 logic in the check handler and CheckedItemsCount depend on; a
        /// single view gets no such entry.
        /// </summary>
        public void AddItems(object[] viewlist, string first)
        {
            if (viewlist.Length > 1)
            {
                _checkedListBox.Items.Add(new CheckedListBoxItem(first, -1, true, false));
            }
            _checkedListBox.Items.AddRange(viewlist);
        }

        /// <summary>
        /// ItemCheck fires before the row's state changes, so CheckedItems and CheckedIndices here
        /// still hold the old set and e.NewValue is the state being applied. Calls to
        /// SetItemCheckState inside this handler raise ItemCheck again; those nested calls return
        /// early because their index is not the selected one. The handler ends by writing either
        /// one row's text or the multiple-views string with a count into the combo.
        /// </summary>
        private void _checkedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string item = null;
            int itemcount = 0;
            // during initialization this event fires once for each of 
            // the rendered views that are checked by default 

            if (e.Index == 0)  //Rendered View or click on checkbox for SolarSky Only
            {
                // Changes to row 0 are ignored unless row 0 is the selected row, which skips
                // changes made from code while another row is selected.
                if (_checkedListBox.SelectedIndex != 0)   //Not click on checkbox Only
                {
                    return;       //no action is needed
                }
                // Row 0 going unchecked: row 1 is greyed, any checked rows from 2 up are
                // unchecked, and row 1's text is shown.
                if (e.NewValue == CheckState.Unchecked) //Checking Rendered Views
                {
                    _checkedListBox.GreyItem(1);

                    if (_checkedListBox.Items.Count > 2)
                    {
                        for (int i = 2; i < _checkedListBox.Items.Count; i++)
                        {
                            if (_checkedListBox.GetItemChecked(i))
                            {
                                _checkedListBox.SetItemCheckState(i, e.NewValue);
                            }
                        }
                    }
                    item = (_checkedListBox.Items[1] as CheckedListBoxItem).Text;
                }
                else if (e.NewValue == CheckState.Checked)   //Unchecking Rendered Views
                {
                    for (int i = 1; i < _checkedListBox.Items.Count; i++)
                    {
                        if (!_checkedListBox.GetItemChecked(i))
                        {
                            _checkedListBox.SetItemCheckState(i, CheckState.Checked);
                        }
                    }
                    _checkedListBox.UnGreyALL();
                    item = (_checkedListBox.Items[0] as CheckedListBoxItem).Text;
                }
            }
            else
            {
                // Same guard for other rows: only a change to the selected row itself is handled.
                if (_checkedListBox.SelectedIndex != e.Index)   //Not click on checkbox
                {
                    return;
                }
                if (e.NewValue == CheckState.Unchecked)  //Checking a selection
                {
                    // Three checked rows including row 0 means one other view stays checked
                    // besides this one, and the loop finds it. For example, checked {0, 2, 5}
                    // while unchecking 5 gives 2, which is greyed and named.
                    if (_checkedListBox.CheckedItems.Count == 3 && _checkedListBox.GetItemChecked(0))
                    {
                        int desItem = 0;
                        //Rendered views already checked, this one is changed to grey out, change the panel text
                        for (int i = 0; i < 3; i++)
                        {
                            if (_checkedListBox.CheckedIndices[i] != 0 && _checkedListBox.CheckedIndices[i] != _checkedListBox.SelectedIndex)
                            {
                                desItem = _checkedListBox.CheckedIndices[i];
                            }
                        }
                        item = (_checkedListBox.Items[desItem] as CheckedListBoxItem).Text;
                        _checkedListBox.GreyItem(desItem);
                    }
                    else if (_checkedListBox.CheckedItems.Count == 2)
                    {
                        //one other item beside solarsky
                        //Rendered views already checked, this one is changed to grey out, change the panel text
                        int theOtherOne = 0;
                        // With two rows checked, the one that is not selected is the one left
                        // checked; it is greyed and named.
                        if (_checkedListBox.SelectedIndices.Contains(_checkedListBox.CheckedIndices[0]))
                        {
                            theOtherOne = _checkedListBox.CheckedIndices[1];
                        }
                        else
                        {
                            theOtherOne = _checkedListBox.CheckedIndices[0];
                        }
                        item = (_checkedListBox.Items[theOtherOne] as CheckedListBoxItem).Text;
                        _checkedListBox.GreyItem(theOtherOne);
                    }
                    // Unchecking any view also unchecks row 0; CheckedItems still counts the row
                    // being unchecked, hence the minus one below.
                    if (_checkedListBox.GetItemChecked(0))
                    {
                        _checkedListBox.SetItemCheckState(0, CheckState.Unchecked);
                    }
                    itemcount = _checkedListBox.CheckedItems.Count - 1;
                }
                else if (e.NewValue == CheckState.Checked)  //unchecking a selection
                {
                    // CheckedItems does not yet include the row being checked, so the count is
                    // raised by one, with a lone checked row equal to the selected one counted as
                    // 1. A result of 1 shows that row's own text; for example, two checked plus
                    // this one gives 3 and the count is shown instead.
                    if (_checkedListBox.CheckedItems.Count == 1 && _checkedListBox.CheckedIndices[0] == _checkedListBox.SelectedIndex)
                    {
                        itemcount = 1;
                    }
                    else
                    {
                        itemcount = _checkedListBox.CheckedItems.Count + 1;
                    }
                    if (itemcount == 1)
                    {
                        item = (_checkedListBox.Items[e.Index] as CheckedListBoxItem).Text;
                    }
                    _checkedListBox.UnGreyALL();
                }
            }

            // item stays null when no single row is to be named; the combo then shows the
            // multiple-views resource string followed by the count, for example " (3)".
            if (item != null)
            {
                Items[0] = item;
                this.Text = item;
            }
            else
            {
                string mtext = Autodesk.RaaS.RevitAddin.Properties.Resources.STR_RENDERVIEW_MULTIPLE + " (" + itemcount + ")";
                Items[0] = mtext;
                this.Text = mtext;
            }
        }

        /// <summary>
        /// Keeps the popup as wide as the combo and as tall as the container chosen in the
        /// constructor.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            var newsize = new System.Drawing.Size(this.Width, DropDownControl.Height);
            dropDown.Size = newsize;
            base.OnResize(e);
        }

    }
}
