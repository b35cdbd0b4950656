// Stands in for MaxCustomControls.MaterialExplorerControls of the 3D-content host: the Material
// Explorer window (the scene materials and the selected object's materials) and its layout states.
using System.Windows.Forms;
using ExplorerFramework;

namespace MaxCustomControls.MaterialExplorerControls
{
    public class MaterialExplorerDialog : ExplorerContainer
    {
        private readonly ExplorerControl mSelectedMaterialExplorerControl;

        public MaterialExplorerDialog(ExplorerControl explorerControl, ExplorerControl selectedMaterialExplorerControl)
            : base(explorerControl)
        {
            Text = "Material Explorer";
            mSelectedMaterialExplorerControl = selectedMaterialExplorerControl;
            mSelectedMaterialExplorerControl.Dock = DockStyle.Bottom;
            Controls.Add(mSelectedMaterialExplorerControl);
            MainMenuStrip = new MenuStrip();
            Controls.Add(MainMenuStrip);
        }

        public ExplorerControl SelectedMaterialExplorerControl
        {
            get { return mSelectedMaterialExplorerControl; }
        }
    }

    public class MaterialExplorerCustomizationState : ExplorerCustomizationState
    {
    }

    /// <summary>The layout a new Material Explorer starts with.</summary>
    public class DefaultMaterialExplorerCustomizationState : MaterialExplorerCustomizationState
    {
        public DefaultMaterialExplorerCustomizationState()
        {
            Properties["InstanceName"] = "Material Explorer";
        }
    }
}
