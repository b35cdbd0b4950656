/*
 * Journals expanding, collapsing and selecting TreeView items, and replays them. Each event is
 * recorded against the owning TreeView, with the item given as a path of child indexes from the
 * tree down. Playback walks that path through Items to find the item again, then drives it through
 * its UI automation peer. The JournalControl attribute names TreeViewItem, so the base class
 * registers the three handlers for that type.
 */
using System;

using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows;

namespace AddInJournalClient
{
    [JournalControl(typeof(TreeViewItem))]
    internal class WPFJournalTreeView : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler(TreeViewItem.ExpandedEvent, "OnExpanded");
            AddEventHandler(TreeViewItem.CollapsedEvent, "OnCollapsed");
            AddEventHandler(TreeViewItem.SelectedEvent, "OnSelected");
        }

        /// <summary>
        /// Builds the path bottom-up by prefixing each ancestor's index among its siblings. For
        /// example, the third child of the first top-level item gives "2", then "0\2", and the loop
        /// stops once the parent reached is the tree itself. The casts require every logical Parent
        /// up to the tree to be an ItemsControl.
        /// </summary>
        public string GetTreeViewItemFullPath(TreeView root, TreeViewItem item)
        {
            ItemsControl current = item;
            string path = ((ItemsControl)item.Parent).ItemContainerGenerator.IndexFromContainer(item).ToString();
            current = (ItemsControl)item.Parent;
            while (current != root)
            {
                ItemsControl parent = (ItemsControl)current.Parent;
                int index = parent.ItemContainerGenerator.IndexFromContainer(current);
                path = index + "\\" + path;
                current = (ItemsControl)current.Parent;
            }
            return path;
        }

        private TreeView GetTreeView()
        {
            // Reads ParentTreeView by name through ReflectionUtil, which gives the tree this item
            // belongs to.
            return (TreeView)ReflectionUtil.GetProperty<TreeViewItem>(this.WPFControl, "ParentTreeView");
        }

        public void OnCollapsed(object sender, RoutedEventArgs e)
        {
            try
            {
                // With includeChildren false, only the item's own focus, mouse capture or direct
                // mouse-over counts. Focus inside a child item does not, and unfocused changes are
                // not recorded.
                if (!this.IsControlFocused())
                    return;
                TreeView root = GetTreeView();
                string path = GetTreeViewItemFullPath(root, this.Get<TreeViewItem>());
                // The event is recorded on the tree rather than the item, so playback runs against
                // the TreeView's journal control, for example Expand("0\2").
                Record(root, "Collapse", path);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        public void OnExpanded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!this.IsControlFocused())
                    return;
                TreeView root = GetTreeView();
                string path = GetTreeViewItemFullPath(root, this.Get<TreeViewItem>());
                Record(root, "Expand", path);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }            
        }

        public void OnSelected(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!this.IsControlFocused())
                    return;
                TreeView root = GetTreeView();
                string path = GetTreeViewItemFullPath(root, this.Get<TreeViewItem>());
                Record(root, "Select", path);
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Inverse of GetTreeViewItemFullPath, starting from this control as a TreeView. Each index
        /// picks from Items, so the entries must themselves be TreeViewItem objects or the cast
        /// fails. An index outside the range throws.
        /// </summary>
        public TreeViewItem GetItem(string fullpath)
        {
            string[] pathIndex = fullpath.Split('\\');
            ItemsControl result = this.Get<TreeView>();
            for (int i = 0; i < pathIndex.Length; i++)
            {
                int index = int.Parse(pathIndex[i]);
                result = (ItemsControl)result.Items[index];
            }
            return (TreeViewItem)result;
        }

        public void Collapse(string fullpath)
        {
            TreeViewItem item = GetItem(fullpath);
            // The item is brought into view first; then the automation peer performs the expand,
            // collapse or select the way the UI would.
            TreeViewItemAutomationPeer peer = new TreeViewItemAutomationPeer(item);
            LogicalTreeHelper.BringIntoView(item);
            ((IExpandCollapseProvider)peer).Collapse();
        }

        public void Expand(string fullpath)
        {
            TreeViewItem item = GetItem(fullpath);
            TreeViewItemAutomationPeer peer = new TreeViewItemAutomationPeer(item);
            LogicalTreeHelper.BringIntoView(item);
            ((IExpandCollapseProvider)peer).Expand();
        }

        public void Select(string fullpath)
        {
            TreeViewItem item = GetItem(fullpath);
            TreeViewItemAutomationPeer peer = new TreeViewItemAutomationPeer(item);
            LogicalTreeHelper.BringIntoView(item);
            ((ISelectionItemProvider)peer).Select();
        }
    }
}
