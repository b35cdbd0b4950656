/*
 * Builds the Help ribbon panel with one visible button and one button in the slide-out below it.
 * Each button gets a fresh external command instance, and that command's own Definition supplies
 * the button's data.
 */
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Help;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
    internal class Help
    {
        internal static void Create(RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            // The panel's visibility comes from the ribbonVisible argument, but its buttons always
            // use RibbonVisible.Project, whatever the caller passes.
            var ribbonPanel = RibbonExtension.AddRibbonPanel(ZensaRix.VELTETEC.Revit.Properties.RibbonPanels.Help, ribbonParameters, ribbonVisible);
            AddPushButtonHelp(ribbonParameters, ribbonPanel);
            // Items added to a Revit ribbon panel after AddSlideOut go into its expandable
            // slide-out area, so About is placed there and Help stays on the main panel.
            ribbonPanel.AddSlideOut();
            AddPushButtonAbout(ribbonParameters, ribbonPanel);
        }
        private static void AddPushButtonHelp(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            var externalCommand = new ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Help.Help();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
        private static void AddPushButtonAbout(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            var externalCommand = new ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Help.About();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
    }
}
