// Stands in for ExplorerFramework.Explorer and ExplorerControl of the 3D-content host: a Windows
// Forms control with a tree list over a DataFacade, whose layout is saved and loaded as a
// customization state.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MaxCustomControls;

namespace ExplorerFramework
{
    public class Explorer : UserControl
    {
    }

    public class ExplorerTreeListHitInfo
    {
        public ExplorerTreeListHitInfo(Point explorerTreeListPosition)
        {
            ExplorerTreeListPosition = explorerTreeListPosition;
        }

        /// <summary>The point in the tree list's client coordinates.</summary>
        public Point ExplorerTreeListPosition { get; private set; }
    }

    public class BeforeDragDropNodeEventArgs : EventArgs
    {
        public BeforeDragDropNodeEventArgs(Explorer sourceExplorer, Point startPoint)
        {
            SourceExplorer = sourceExplorer;
            StartPoint = startPoint;
        }

        public Explorer SourceExplorer { get; private set; }

        public Point StartPoint { get; private set; }
    }

    public class QueryContinueDragNodeEventArgs : EventArgs
    {
    }

    /// <summary>The explorer's context menu.</summary>
    public class Menu : ContextMenuStrip
    {
    }

    public class ExplorerControl : Explorer
    {
        private readonly TreeView mTreeList = new TreeView();
        private DataFacade mDataFacade;

        public ExplorerControl(DataFacade dataFacade)
        {
            mTreeList.Dock = DockStyle.Fill;
            Controls.Add(mTreeList);
            mDataFacade = dataFacade;
            mDataFacade.NodePropertyChanged += delegate { mTreeList.Refresh(); };
            mTreeList.AfterSelect += delegate { UserSelectionChanged?.Invoke(this, EventArgs.Empty); };
            mTreeList.ItemDrag += HandleItemDrag;
            mTreeList.QueryContinueDrag += HandleQueryContinueDrag;
        }

        /// <summary>A node drag starts where the mouse is and runs until a drop or a cancel.</summary>
        private void HandleItemDrag(object sender, ItemDragEventArgs args)
        {
            BeforeDragNode?.Invoke(this, new BeforeDragDropNodeEventArgs(this, Control.MousePosition));
            mTreeList.DoDragDrop(args.Item, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void HandleQueryContinueDrag(object sender, QueryContinueDragEventArgs args)
        {
            if (args.EscapePressed)
            {
                args.Action = DragAction.Cancel;
                DragCancelNode?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                QueryContinueDragNode?.Invoke(this, new QueryContinueDragNodeEventArgs());
            }
        }

        public DataFacade DataFacade
        {
            get { return mDataFacade; }
        }

        public event EventHandler<BeforeDragDropNodeEventArgs> BeforeDragNode;
        public event EventHandler<QueryContinueDragNodeEventArgs> QueryContinueDragNode;
        public event EventHandler DragCancelNode;

        public Size ExplorerTreeListSize
        {
            get { return mTreeList.ClientSize; }
        }

        /// <summary>Gives the screen point in the tree list's client coordinates.</summary>
        public ExplorerTreeListHitInfo CalcExplorerTreeListHitInfo(Point screenPoint)
        {
            return new ExplorerTreeListHitInfo(mTreeList.PointToClient(screenPoint));
        }

        /// <summary>Scrolls the tree list by the given number of rows (negative is up).</summary>
        public void ScrollTreeList(int rows)
        {
            TreeNode top = mTreeList.TopNode;
            for (int i = 0; top != null && i < Math.Abs(rows); i++)
            {
                TreeNode next = rows < 0 ? top.PrevVisibleNode : top.NextVisibleNode;
                if (next == null)
                {
                    break;
                }
                top = next;
            }
            if (top != null)
            {
                mTreeList.TopNode = top;
            }
        }




        public event EventHandler UserSelectionChanged;
        // A rename is the user's, in the host's own control; the stand-in has none to raise these.
#pragma warning disable CS0067
        public event EventHandler<ValueChangingEventArgs<string>> NameChanging;
        public event EventHandler<ValueChangedEventArgs<string>> NameChanged;
#pragma warning restore CS0067
        public event EventHandler ViewModified;

        /// <summary>The name of the explorer this control shows.</summary>
        public string InstanceName { get; private set; }

        public void SetControlName(string name)
        {
            InstanceName = name;
        }

        /// <summary>Announces that the view (columns, sorting, filters) changed.</summary>
        public void RequestViewModified()
        {
            ViewModified?.Invoke(this, EventArgs.Empty);
        }

        public TraversalNode[] GetSelectedNodes()
        {
            List<TraversalNode> nodes = new List<TraversalNode>();
            if (mTreeList.SelectedNode != null && mTreeList.SelectedNode.Tag is TraversalNode)
            {
                nodes.Add((TraversalNode)mTreeList.SelectedNode.Tag);
            }
            return nodes.ToArray();
        }


        /// <summary>The column the list is sorted by (its field name) and the order.</summary>
        private string SortFieldName { get; set; }

        private SortOrder SortOrder { get; set; }

        public void SortByColumnFieldName(string fieldName, SortOrder order)
        {
            SortFieldName = fieldName;
            SortOrder = order;
            mTreeList.Sort();
            RequestViewModified();
        }

        /// <summary>Columns are captioned by their field names here.</summary>
        public void SortByColumnCaption(string caption, SortOrder order)
        {
            SortByColumnFieldName(caption, order);
        }

        /// <summary>The control's layout as named properties.</summary>
        protected virtual IDictionary<string, string> GetLayoutProperties()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            if (InstanceName != null)
            {
                properties["InstanceName"] = InstanceName;
            }
            if (SortFieldName != null)
            {
                properties["SortField"] = SortFieldName;
                properties["SortOrder"] = SortOrder.ToString();
            }
            Form form = FindForm();
            if (form != null)
            {
                properties["Location"] = FormatPair(form.Location.X, form.Location.Y);
                properties["Size"] = FormatPair(form.Width, form.Height);
            }
            return properties;
        }

        protected virtual void SetLayoutProperties(IDictionary<string, string> properties)
        {
            string value;
            if (properties.TryGetValue("InstanceName", out value))
            {
                InstanceName = value;
            }
            if (properties.TryGetValue("SortField", out value))
            {
                SortFieldName = value;
                SortOrder = (SortOrder)Enum.Parse(typeof(SortOrder), properties["SortOrder"]);
            }
            Form form = FindForm();
            if (form != null && properties.TryGetValue("Location", out value))
            {
                int[] xy = ExplorerCustomizationState.ParsePair(value);
                form.Location = new Point(xy[0], xy[1]);
            }
            if (form != null && properties.TryGetValue("Size", out value))
            {
                int[] wh = ExplorerCustomizationState.ParsePair(value);
                form.Size = new Size(wh[0], wh[1]);
            }
        }

        /// <summary>The window's place and size are kept as "x,y" and "width,height".</summary>
        private static string FormatPair(int first, int second)
        {
            return first.ToString(CultureInfo.InvariantCulture) + "," + second.ToString(CultureInfo.InvariantCulture);
        }

        public virtual ICustomizationState SaveState()
        {
            ExplorerCustomizationState state = new ExplorerCustomizationState();
            state.LoadProperties(GetLayoutProperties());
            return state;
        }

        public virtual void LoadState(ICustomizationState state)
        {
            SetLayoutProperties(state.SaveProperties());
        }
    }
}
