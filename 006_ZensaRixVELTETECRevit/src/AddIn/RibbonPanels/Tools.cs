/*
 * Builds the tools panel with three push buttons for FiltersCableTrays, SeparateCableTrays and
 * UniteCableTrays, in that order. Each button is made in three steps: create the command, wrap it
 * with its Definition and the shared tab parameters in RibbonItemParameters, and pass that to
 * RibbonExtension.AddPushButton. The panel uses the visibility argument, while every button is
 * registered with RibbonVisible.Project.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
    using ExternalCommands.Tools;
    using Logic.SDK.UI.AddIn;

    internal static class Tools
    {
        internal static void Create(RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            var ribbonPanel = RibbonExtension.AddRibbonPanel (Properties.RibbonPanels.Tools, ribbonParameters, ribbonVisible);

            // Call order sets the order of the buttons on the panel: filters first, then separate,
            // then unite.
            AddPushButtonFilters(ribbonParameters, ribbonPanel);
            AddPushButtonSeparateCableTrays(ribbonParameters, ribbonPanel);
            AddPushButtonUniteCableTrays(ribbonParameters, ribbonPanel);
        }

        private static void AddPushButtonFilters(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            // The command object and its Definition travel together in RibbonItemParameters, so
            // the button is tied to this command.
            var extCmd = new FiltersCableTrays ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonSetKeyNames(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            var extCmd = new SetKeyNames ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonSeparateCableTrays(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            // Same steps as the filters button, with SeparateCableTrays as the command.
            var extCmd = new SeparateCableTrays ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }

        private static void AddPushButtonUniteCableTrays(RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            // Same steps again, with UniteCableTrays as the last button on the panel.
            var extCmd = new UniteCableTrays ();
            var rpParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
            RibbonExtension.AddPushButton(rpParams, RibbonVisible.Project);
        }
    }
}
