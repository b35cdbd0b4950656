/*
 * Records user actions on a WinForms TreeView as journal calls that name nodes by full path, and
 * replays those calls on the tree. AddEventHandlers binds tree events to the handlers below. Each
 * handler turns its event into a Record call whose first argument matches a playback method in the
 * Playback region, such as Expand or NodeMouseDown. Playback methods locate the node with
 * TreeViewUtil.FindTreeNode, bring it into view, and then either change the tree directly or send
 * mouse input at a point computed for the recorded hit location. Handler errors are written as
 * journal comments instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AddInJournalClient
{
    class WinformJournalTreeView : WinformJournalControl
    {
        /// <summary>
        /// Handlers are named here by strings, so renaming a handler method below means changing
        /// its string as well.
        /// </summary>
        public override void AddEventHandlers()
        {
            // The Before events fire before the change takes place, so e.Node is the node about to
            // be acted on.
            AddEventHandler("BeforeSelect", "OnBeforeSelect");
            AddEventHandler("BeforeCheck", "OnBeforeCheck");
            AddEventHandler("BeforeExpand", "OnBeforeExpand");
            AddEventHandler("BeforeCollapse", "OnBeforeCollapse");
            AddEventHandler("MouseDown", "OnMouseDown");
            //No "MouseDoubleClick" event in .NET 3.5
            //Use following two instead
            AddEventHandler("NodeMouseClick", "OnNodeMouseClick");
            AddEventHandler("NodeMouseDoubleClick", "OnNodeDoubleMouseClick");
            AddEventHandler("NodeMouseHover", "OnNodeMouseHover");
        }

        /// <summary>
        /// Records only when IsControlFocused is true and the click hit a node's label, image or
        /// state image; clicks on the expander, indent or empty space are dropped.
        /// </summary>
        private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    // The event args give the node but not the part that was clicked, so the tree
                    // is hit-tested at the click location.
                    TreeViewHitTestInfo hitInfo = this.Get<TreeView>().HitTest(e.Location);
                    if ((hitInfo.Node) != null)
                    {
                        if (hitInfo.Location == TreeViewHitTestLocations.Label ||
                            hitInfo.Location == TreeViewHitTestLocations.Image ||
                            hitInfo.Location == TreeViewHitTestLocations.StateImage)
                        {
                            String fullpath = TreeViewUtil.GetFullPath(hitInfo.Node);
                            System.Diagnostics.Debug.Assert(fullpath != null);
                            // Path, hit location and button line up with the three string
                            // parameters that NodeMouseUp takes in playback.
                            Record("NodeMouseUp", fullpath, hitInfo.Location, e.Button);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Filters the same way as OnNodeMouseClick and writes the same NodeMouseUp entry, so a
        /// double click is replayed through NodeMouseUp as well.
        /// </summary>
        private void OnNodeDoubleMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    TreeViewHitTestInfo hitInfo = this.Get<TreeView>().HitTest(e.Location);
                    if ((hitInfo.Node) != null)
                    {
                        if (hitInfo.Location == TreeViewHitTestLocations.Label ||
                            hitInfo.Location == TreeViewHitTestLocations.Image ||
                            hitInfo.Location == TreeViewHitTestLocations.StateImage)
                        {
                            String fullpath = TreeViewUtil.GetFullPath(hitInfo.Node);
                            System.Diagnostics.Debug.Assert(fullpath != null);
                            Record("NodeMouseUp", fullpath, hitInfo.Location, e.Button);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Replayed by Select, which sets SelectedNode to the node found at this path.
        /// </summary>
        public void OnBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    String fullpath = TreeViewUtil.GetFullPath(e.Node);
                    System.Diagnostics.Debug.Assert(fullpath != null);
                    Record("Select", fullpath);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnBeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    // Only checks not made with the mouse are recorded here, for example those
                    // made by keyboard.
                    if (e.Action != TreeViewAction.ByMouse)
                    {
                        String fullpath = TreeViewUtil.GetFullPath(e.Node);
                        System.Diagnostics.Debug.Assert(fullpath != null);
                        // The entry holds only the path; the Check playback method flips the
                        // node's current state.
                        Record("Check", fullpath);
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    String fullpath = TreeViewUtil.GetFullPath(e.Node);
                    System.Diagnostics.Debug.Assert(fullpath != null);
                    Record("Expand", fullpath);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnBeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    String fullpath = TreeViewUtil.GetFullPath(e.Node);
                    System.Diagnostics.Debug.Assert(fullpath != null);
                    Record("Collapse", fullpath);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnBeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    String fullpath = TreeViewUtil.GetFullPath(e.Node);
                    System.Diagnostics.Debug.Assert(fullpath != null);
                    // Records the node path together with e.Label, the label text the event
                    // carries.
                    Record("BeforeLabelEdit", fullpath, e.Label);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    String fullpath = TreeViewUtil.GetFullPath(e.Node);
                    System.Diagnostics.Debug.Assert(fullpath != null);
                    Record("AfterLabelEdit", fullpath, e.Label);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Presses on a node's label, image or state image are recorded with the click count; all
        /// other hit locations fall into the empty cases and record nothing.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    TreeViewHitTestInfo hitInfo = this.Get<TreeView>().HitTest(e.Location);
                    if ((hitInfo.Node) != null)
                    {
                        switch (hitInfo.Location)
                        {                            
                            case TreeViewHitTestLocations.Label:
                            case TreeViewHitTestLocations.Image:
                            case TreeViewHitTestLocations.StateImage:
                                {
                                    String fullpath = TreeViewUtil.GetFullPath(hitInfo.Node);
                                    System.Diagnostics.Debug.Assert(fullpath != null);
                                    // Example: a double click reports Clicks 2, which
                                    // NodeMouseDown replays with isClicked false.
                                    Record("NodeMouseDown", fullpath, hitInfo.Location, e.Button, e.Clicks);
                                }
                                break;
                            case TreeViewHitTestLocations.PlusMinus:
                            case TreeViewHitTestLocations.None:
                            case TreeViewHitTestLocations.RightOfLabel:
                            case TreeViewHitTestLocations.LeftOfClientArea:
                            case TreeViewHitTestLocations.Indent:
                            case TreeViewHitTestLocations.AboveClientArea:
                            case TreeViewHitTestLocations.BelowClientArea:
                            case TreeViewHitTestLocations.RightOfClientArea:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void OnMouseUp(object sender, EventArgs ae)
        {
            try
            {
                // If ae is not a MouseEventArgs, e is null, e.Location throws, and the catch logs
                // it.
                MouseEventArgs e = ae as MouseEventArgs;
                if (IsControlFocused())
                {
                    TreeViewHitTestInfo hitInfo = this.Get<TreeView>().HitTest(e.Location);
                    if ((hitInfo.Node) != null)
                    {
                        switch (hitInfo.Location)
                        {
                            case TreeViewHitTestLocations.Label:
                            case TreeViewHitTestLocations.Image:
                            case TreeViewHitTestLocations.StateImage:
                                {
                                    String fullpath = TreeViewUtil.GetFullPath(hitInfo.Node);
                                    System.Diagnostics.Debug.Assert(fullpath != null);
                                    Record("NodeMouseUp", fullpath, hitInfo.Location, e.Button);
                                }
                                break;
                            case TreeViewHitTestLocations.PlusMinus:
                            case TreeViewHitTestLocations.None:
                            case TreeViewHitTestLocations.RightOfLabel:
                            case TreeViewHitTestLocations.LeftOfClientArea:
                            case TreeViewHitTestLocations.Indent:
                            case TreeViewHitTestLocations.AboveClientArea:
                            case TreeViewHitTestLocations.BelowClientArea:
                            case TreeViewHitTestLocations.RightOfClientArea:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the other handlers, hover is recorded without the IsControlFocused check.
        /// </summary>
        private void OnNodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            try
            {
                String fullpath = TreeViewUtil.GetFullPath(e.Node);
                Record("NodeMouseHover", fullpath);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }
        #region Playback
        private void Select(String fullPath)
        {
            // If FindTreeNode returns null for a path, EnsureVisible throws; the same holds for
            // every playback method below.
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            // EnsureVisible expands the node's parents and scrolls the tree as needed before the
            // node is acted on.
            n.EnsureVisible();
            this.Get<TreeView>().SelectedNode = n;
        }

        private void Check(String fullPath)
        {
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();
            // Toggles rather than sets, because the recorded Check entry carries no target state.
            n.Checked = !n.Checked;
        }

        private void Expand(String fullPath)
        {
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();
            n.Expand();
        }

        private void Collapse(String fullPath)
        {
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();
            n.Collapse();
        }

        private void NodeMouseDown(String fullPath, String hitInfo, String buttonStr, String clicks)
        {
            // Parameters arrive as strings. Enum.Parse reads names such as Label or Left back into
            // enum values and throws on unknown names.
            TreeViewHitTestLocations hitInfoEnum = (TreeViewHitTestLocations)Enum.Parse(typeof(TreeViewHitTestLocations), hitInfo);
            MouseButtons buttonEnum = (MouseButtons)Enum.Parse(typeof(MouseButtons), buttonStr);
            // A count of exactly 1 means isClicked is true; any other count, such as 2, gives
            // false.
            bool isClicked = (Int32.Parse(clicks)==1);
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();            
            // The point is computed for the recorded hit location on the node, after it has been
            // brought into view.
            Point pos = TreeViewUtil.ComputeClickPoint(n, hitInfoEnum);
            TreeView treeView = this.Get<TreeView>();
            ControlMouse.MouseDown(treeView, buttonEnum, isClicked, pos.X, pos.Y);
        }

        /// <summary>
        /// Mirrors NodeMouseDown without a click count and sends the button release at the point
        /// computed for the recorded location.
        /// </summary>
        private void NodeMouseUp(String fullPath, String hitInfo, String buttonStr)
        {
            TreeViewHitTestLocations hitInfoEnum = (TreeViewHitTestLocations)Enum.Parse(typeof(TreeViewHitTestLocations), hitInfo);
            MouseButtons buttonEnum = (MouseButtons)Enum.Parse(typeof(MouseButtons), buttonStr);
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();
            Point pos = TreeViewUtil.ComputeClickPoint(n, hitInfoEnum);
            TreeView treeView = this.Get<TreeView>();
            ControlMouse.MouseUp(treeView, buttonEnum, pos.X, pos.Y);
        }

        private void NodeMouseHover(String fullPath)
        {
            TreeNode n = TreeViewUtil.FindTreeNode(this.Get<TreeView>().Nodes, fullPath);
            n.EnsureVisible();
            TreeView tree = this.Get<TreeView>();
            // OnNodeMouseHover is protected on TreeView, so it is called through reflection to
            // raise the hover event for the node.
            ReflectionUtil.Invoke(tree, "OnNodeMouseHover", new TreeNodeMouseHoverEventArgs(n));
        }
        #endregion
    }
}
