// Stands in for MaxCustomControls.SceneExplorerControls of the 3D-content host: the Scene Explorer
// windows (named, modeless or modal), their rich explorer control, their layout states and the form
// that manages the named explorers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExplorerFramework;

namespace MaxCustomControls.SceneExplorerControls
{
    public enum ViewType
    {
        Hierarchy,
        Layer,
    }

    public class SceneExplorerDialog : ExplorerContainer
    {
        public SceneExplorerDialog(ExplorerControl explorerControl)
            : base(explorerControl)
        {
            UpdateDialogTitle();
        }

        /// <summary>The title shows the explorer's name.</summary>
        public void UpdateDialogTitle()
        {
            Text = "Scene Explorer - " + ExplorerControl.InstanceName;
        }
    }

    public class ModalSceneExplorerDialog : SceneExplorerDialog
    {
        public ModalSceneExplorerDialog(ExplorerControl explorerControl)
            : base(explorerControl)
        {
        }
    }

    /// <summary>The layout of a Scene Explorer: name, visibility, filters, docking and window.</summary>
    public class SceneExplorerCustomizationState : ExplorerCustomizationState
    {
        public SceneExplorerCustomizationState()
        {
            TopLevelControlState = new TopLevelControlState(Properties);
        }

        public string InstanceName
        {
            get { string value; return Properties.TryGetValue("InstanceName", out value) ? value : null; }
            set { Properties["InstanceName"] = value; }
        }

        public bool Visible
        {
            get { return GetFlag("Visible"); }
            set { Properties["Visible"] = value.ToString(); }
        }

        public bool ShowFrozen
        {
            get { return GetFlag("ShowFrozen"); }
            set { Properties["ShowFrozen"] = value.ToString(); }
        }

        public bool ShowHidden
        {
            get { return GetFlag("ShowHidden"); }
            set { Properties["ShowHidden"] = value.ToString(); }
        }

        public ManagedServices.DockState DockState
        {
            get
            {
                string value;
                return Properties.TryGetValue("DockState", out value)
                    ? (ManagedServices.DockState)Enum.Parse(typeof(ManagedServices.DockState), value)
                    : ManagedServices.DockState.Floating;
            }
            set { Properties["DockState"] = value.ToString(); }
        }

        public TopLevelControlState TopLevelControlState { get; private set; }

        private bool GetFlag(string name)
        {
            string value;
            return Properties.TryGetValue(name, out value) && bool.Parse(value);
        }
    }

    /// <summary>The place and size of the explorer's window, kept in its layout.</summary>
    public class TopLevelControlState
    {
        private readonly Dictionary<string, string> mProperties;

        internal TopLevelControlState(Dictionary<string, string> properties)
        {
            mProperties = properties;
        }

        public System.Drawing.Point FormLocation
        {
            get { int[] xy = Get("Location"); return new System.Drawing.Point(xy[0], xy[1]); }
            set { mProperties["Location"] = value.X + "," + value.Y; }
        }

        public System.Drawing.Size FormSize
        {
            get { int[] wh = Get("Size"); return new System.Drawing.Size(wh[0], wh[1]); }
            set { mProperties["Size"] = value.Width + "," + value.Height; }
        }

        private int[] Get(string name)
        {
            string value;
            return mProperties.TryGetValue(name, out value) ? ExplorerCustomizationState.ParsePair(value) : new int[2];
        }
    }

    /// <summary>The layout of the explorer that shows the scene by layer.</summary>
    public class DefaultLayerExplorerCustomizationState : SceneExplorerCustomizationState
    {
        public DefaultLayerExplorerCustomizationState()
        {
            InstanceName = "Layer Explorer";
            Properties["OrganizeViewBy"] = ViewType.Layer.ToString();
        }
    }

    /// <summary>The Scene Explorer's control: chosen columns and the way the scene is organized.</summary>
    public class RichSceneExplorerControl : ExplorerControl
    {
        private string[] mVisibleColumns = new string[] { "Name" };

        public RichSceneExplorerControl(string instanceName, DataFacade dataFacade)
            : base(dataFacade)
        {
            SetControlName(instanceName);
        }

        public ViewType OrganizeViewBy { get; set; }

        public void SetVisibleColumns(string[] visibleColumns)
        {
            mVisibleColumns = (string[])visibleColumns.Clone();
            RequestViewModified();
        }

        public string[] GetVisibleColumns()
        {
            return (string[])mVisibleColumns.Clone();
        }

        public SceneExplorerCustomizationState CustomizeState
        {
            get { return (SceneExplorerCustomizationState)SaveState(); }
        }

        public override ICustomizationState SaveState()
        {
            SceneExplorerCustomizationState state = new SceneExplorerCustomizationState();
            state.LoadProperties(GetLayoutProperties());
            return state;
        }

        protected override IDictionary<string, string> GetLayoutProperties()
        {
            IDictionary<string, string> properties = base.GetLayoutProperties();
            properties["VisibleColumns"] = string.Join("|", mVisibleColumns);
            properties["OrganizeViewBy"] = OrganizeViewBy.ToString();
            return properties;
        }

        protected override void SetLayoutProperties(IDictionary<string, string> properties)
        {
            base.SetLayoutProperties(properties);
            string value;
            if (properties.TryGetValue("VisibleColumns", out value))
            {
                mVisibleColumns = value.Split('|');
            }
            if (properties.TryGetValue("OrganizeViewBy", out value))
            {
                OrganizeViewBy = (ViewType)Enum.Parse(typeof(ViewType), value);
            }
        }
    }

    public class ManageSceneExplorerForm : MaxForm
    {
        public class InstanceEventArgs : EventArgs
        {
            public InstanceEventArgs(string instanceName)
            {
                InstanceName = instanceName;
            }

            public string InstanceName { get; private set; }

            public bool Deletable { get; set; }
        }
    }
}
