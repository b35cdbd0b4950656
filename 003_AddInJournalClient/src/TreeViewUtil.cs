/*
 * Helpers to address WinForms tree nodes by a backslash-joined text path and to compute a point
 * inside a node's label, image or state image. GetFullPath builds the path from the root down, and
 * FindTreeNode searches a node collection using the same path format. ComputeClickPoint turns a
 * node and a hit-test location into client coordinates, then checks the result with the tree's own
 * HitTest.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class TreeViewUtil
    {
        /// <summary>
        /// Recurses to the root before appending, so segments come out root first: for root "A"
        /// &gt; "B" &gt; "C" the result is "A\B\C".
        /// </summary>
        static void GetFullPath(TreeNode node, StringBuilder path, string pathSeparator)
        {
            if (node.Parent != null)
            {
                GetFullPath(node.Parent, path, pathSeparator);
                path.Append(pathSeparator);
            }
            path.Append(node.Text);
        }

        public static string GetFullPath(TreeNode node)
        {
            StringBuilder path = new StringBuilder();
            GetFullPath(node, path, "\\");
            return path.ToString();
        }

        /// <summary>
        /// Descends only into nodes whose own path is a prefix of fullPath and stops at the first
        /// match. Returns null when nothing matches or nodes is empty.
        /// </summary>
        public static TreeNode FindTreeNode(TreeNodeCollection nodes, string fullPath)
        {
            TreeNode found = null;
            foreach (TreeNode node in nodes)
            {
                string nodePath = TreeViewUtil.GetFullPath(node);
                if (nodePath.Equals(fullPath))
                {
                    found = node;
                }
                else if (fullPath.StartsWith(nodePath))
                {
                    found = TreeViewUtil.FindTreeNode(node.Nodes, fullPath);
                }

                if (found != null)
                {
                    break;
                }
            }
            return found;
        }

        public static Point ComputeClickPoint(TreeNode node, TreeViewHitTestLocations hit)
        {
            Rectangle rect = node.Bounds;
            int x = rect.X;
            // Every location uses the vertical middle of the node's bounds.
            int y = rect.Y + rect.Height / 2;
            // For Label, x is the horizontal centre of the bounds; for example, X=40 and Width=60
            // give x=70.
            if (hit == TreeViewHitTestLocations.Label)
            {
                x += rect.Width / 2;
            }
            else if (hit == TreeViewHitTestLocations.Image)
            {
                // The image sits left of the bounds. The point moves back by half the width of the
                // first image, or by half the row height when there is no ImageList.
                if (node.TreeView.ImageList != null)
                {
                    Image img = node.TreeView.ImageList.Images[0];
                    x -= img.Width / 2;
                }
                else
                {
                    x -= rect.Height / 2;
                }
            }
            else if (hit == TreeViewHitTestLocations.StateImage)
            {
                // The state image lies further left. The point moves past the full image width,
                // then by half the state image width, or by half the row height when there is no
                // StateImageList.
                if (node.TreeView.ImageList != null)
                {
                    Image img = node.TreeView.ImageList.Images[0];
                    x -= img.Width;
                }
                
                if (node.TreeView.StateImageList != null)
                {
                    Image img2 = node.TreeView.StateImageList.Images[0];
                    x -= img2.Width / 2;
                }
                else
                {
                    x -= rect.Height / 2;
                }
            }
            else
            {
                throw new System.ArgumentException("Don't support hit testing.");
            }
            Point pt = new Point(x, y);
            TreeViewHitTestInfo hitInfo = node.TreeView.HitTest(pt);
            // The computed point is checked against the tree's HitTest, and a mismatch throws
            // instead of returning a point on the wrong element.
            if (hitInfo.Node != node || hitInfo.Location != hit)
            {
                throw new System.ArgumentException("Compute wrong location");
            }
            return pt;
        }
    }
}
