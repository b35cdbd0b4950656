// Stands in for MaxCustomControls.CreaseExplorerControls of the 3D-content host: the Crease
// Explorer window, its layout states and its menu.
using System.Windows.Forms;
using ExplorerFramework;

namespace MaxCustomControls.CreaseExplorerControls
{
    public class CreaseExplorerDialog : ExplorerContainer
    {
        public CreaseExplorerDialog(ExplorerControl explorerControl)
            : base(explorerControl)
        {
            Text = "Crease Explorer";
            MainMenuStrip = new Menu();
            Controls.Add(MainMenuStrip);
        }
    }

    public class CreaseExplorerCustomizationState : ExplorerCustomizationState
    {
    }

    /// <summary>The layout a new Crease Explorer starts with.</summary>
    public class DefaultCreaseExplorerCustomizationState : CreaseExplorerCustomizationState
    {
        public DefaultCreaseExplorerCustomizationState()
        {
            Properties["InstanceName"] = "Crease Explorer";
        }
    }

    /// <summary>The Crease Explorer's main menu.</summary>
    public class Menu : MenuStrip
    {
    }
}
