using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Lanvinia
{
    public delegate void DelegateReEvaluateSearchButtonEnabled();

    /// <summary>
    /// Base of the search dialogs: a tree of genres (or character types) with a check box each.
    /// Checking or clearing one calls q, so the dialog can re-evaluate its Search button.
    /// </summary>
    public abstract class SearchBase : UserControl
    {
        protected abstract TreeView _TreeView { get; }

        protected DelegateReEvaluateSearchButtonEnabled q;

        /// <summary>
        /// Rebuilds the tree from the reply's list of nodes, each with "id", "label" and an
        /// optional "children" list. Ids checked before stay checked.
        /// </summary>
        protected void UpdateThreeView(ArrayList genre_tree)
        {
            List<string> checked_ids = TreeCollectGenreIds();
            _TreeView.Items.Clear();
            AddNodes(_TreeView.Items, genre_tree, checked_ids);
        }

        private void AddNodes(ItemCollection items, ArrayList nodes, List<string> checked_ids)
        {
            if (nodes == null)
            {
                return;
            }
            foreach (object o in nodes)
            {
                Hashtable node = o as Hashtable;
                if (node == null || node["id"] == null)
                {
                    continue;
                }
                string id = node["id"].ToString();
                CheckBox box = new CheckBox();
                box.Content = node["label"] as string;
                box.IsChecked = checked_ids.Contains(id);
                box.Click += (sender, e) => { if (q != null) q(); };
                TreeViewItem item = new TreeViewItem();
                item.Header = box;
                item.Tag = id;
                items.Add(item);
                AddNodes(item.Items, node["children"] as ArrayList, checked_ids);
            }
        }

        /// <summary>
        /// The ids of the checked nodes, parents before their children.
        /// </summary>
        protected List<string> TreeCollectGenreIds()
        {
            List<string> ids = new List<string>();
            CollectIds(_TreeView.Items, ids);
            return ids;
        }

        private static void CollectIds(ItemCollection items, List<string> ids)
        {
            foreach (object o in items)
            {
                TreeViewItem item = o as TreeViewItem;
                if (item == null)
                {
                    continue;
                }
                CheckBox box = item.Header as CheckBox;
                if (box != null && box.IsChecked == true)
                {
                    ids.Add((string)item.Tag);
                }
                CollectIds(item.Items, ids);
            }
        }
    }
}
