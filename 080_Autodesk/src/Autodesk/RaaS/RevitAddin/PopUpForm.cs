/*
 * Provides a checked list box whose items can be greyed out and locked, and a bordered container
 * that lets its parent popup handle resize messages first. CheckedListBoxEx reads each item's
 * Enabled flag when drawing and when a check changes, and records greyed indices so UnGreyALL can
 * restore them together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Autodesk.RaaS.RevitAddin
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(string text, int id, bool addProperty)
            : this(text, id, true, addProperty)
        { }

        public CheckedListBoxItem(string text, int id, bool enabled, bool addProperty)
        {
            Text = text;
            Enabled = enabled;
            ViewId = id;
            AdditionalProperty = addProperty;
        }

        public string Text { get; set; }
        public int ViewId { get; set; }
        public bool Enabled { get; set; }
        public bool AdditionalProperty { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class CheckedListBoxEx : CheckedListBox
    {
        /// <summary>
        /// Indices passed to GreyItem; duplicates are kept, and UnGrey removes one copy.
        /// </summary>
        private System.Collections.Generic.List<int> _greyList;

        public CheckedListBoxEx()
        {
            _greyList = new System.Collections.Generic.List<int>();
        }

        public void GreyItem(int idx)
        {
            _greyList.Add(idx);
            CheckedListBoxItem cd = this.Items[idx] as CheckedListBoxItem;
            cd.Enabled = false;
            // Invalidate forces a repaint so OnDrawItem picks up the new Enabled state.
            this.Invalidate();
        }

        public void UnGrey(int idx)
        {
            _greyList.Remove(idx);
            CheckedListBoxItem cd = this.Items[idx] as CheckedListBoxItem;
            cd.Enabled = true;
            this.Invalidate();
        }

        public void UnGreyALL()
        {
            foreach (int i in _greyList)
            {
                CheckedListBoxItem cd = this.Items[i] as CheckedListBoxItem;
                cd.Enabled = true;
            }
            this.Invalidate();
            // Cleared after the loop, because clearing inside the foreach would throw for
            // modifying the list while enumerating it.
            this._greyList.Clear();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            CheckedListBoxItem cd = null;
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                cd = this.Items[e.Index] as CheckedListBoxItem;
            }
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            DrawItemEventArgs de = e;
            // Disabled rows are drawn with a LightGray background by passing new event args to the
            // base painter; other rows use the original args.
            if (cd != null && !cd.Enabled)
            {
                de = new DrawItemEventArgs(e.Graphics, e.Font,
                                         e.Bounds, e.Index, e.State, e.ForeColor, Color.LightGray);
            }
            base.OnDrawItem(de);
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            CheckedListBoxItem cd = this.Items[ice.Index] as CheckedListBoxItem;
            // Keeps one item checked: unchecking the only checked item is reverted and that item
            // is greyed. Example: with items 0 and 2 checked, unchecking 2 succeeds; unchecking 0
            // then leaves 0 checked and disabled.
            if (this.CheckedItems.Count == 1 && ice.NewValue == CheckState.Unchecked)
            {
                ice.NewValue = ice.CurrentValue;
                GreyItem(this.CheckedIndices[0]);
            }
            // Greyed items keep their current state whatever the user clicks.
            if (cd != null && !cd.Enabled)
            {
                ice.NewValue = ice.CurrentValue;
            }
            base.OnItemCheck(ice);
        }
    }


    public class ControlContainer : UserControl
    {
        /// <summary>
        /// Constructor to create a new ControlContainer object.
        /// </summary>
        public ControlContainer()
            : base()
        {
            this.BackColor = System.Drawing.SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ResizeRedraw = true;
            this.Height = 130;
        }

        protected override void WndProc(ref Message m)
        {
            // The parent Popup sees each message first; when ProcessResizing returns true the
            // message counts as handled and is not passed to the base window procedure.
            if ((this.Parent as Popup).ProcessResizing(ref m) == true)
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
