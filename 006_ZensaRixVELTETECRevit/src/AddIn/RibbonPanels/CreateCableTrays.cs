/*
 * Builds the cable-tray creation panel. It holds a push button for SetDefaultCableTrayType and one
 * for CreateCableTray, followed by the items that CableTraySelect adds. The panel takes the
 * caller's visibility, while both buttons are fixed to RibbonVisible.Project.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
    using ExternalCommands.Tools;
    using Logic.SDK.UI.AddIn;

    internal static class CreateCableTrays
    {
        internal static void Create (RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            var ribbonPanel = RibbonExtension.AddRibbonPanel (Properties.RibbonPanels.CreateCableTrays, ribbonParameters, ribbonVisible);

            AddPushButtonSetDefaultCableTrayType (ribbonParameters, ribbonPanel);
            AddPushButtonCreateCableTray (ribbonParameters, ribbonPanel);

            // Called after both buttons, so these items come after them on the panel.
            Items.CableTraySelect.AddItems (ribbonParameters, ribbonPanel);
        }

        private static void AddPushButtonSetDefaultCableTrayType (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            // Same pattern for each button: a command instance supplies its Definition, and both
            // are wrapped with the shared tab parameters before RibbonExtension adds the button.
            var extCmd = new SetDefaultCableTrayType ();
            var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);

            RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonCreateCableTray (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new CreateCableTray ();
            var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);

            RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
        }
    }
}
