/*
 * Builds the main ribbon panel. The main cable tray command stays on the panel, and the commands
 * for adding cable tray types, adding families and updating lookup tables go into the slide-out.
 * Each button is made from a new command instance and its Definition, and is shown only for
 * project documents, whatever visibility the panel itself receives.
 */
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.AddTypesAndFamilies;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
    internal class Veltetec
    {
        internal static void Create(RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
        {
            var ribbonPanel = RibbonExtension.AddRibbonPanel(ZensaRix.VELTETEC.Revit.Properties.RibbonPanels.Veltetec, ribbonParameters, ribbonVisible);
            AddPushButtonVeltetec(ribbonParameters, ribbonPanel);
            // Every button added after this call lands in the slide-out. Moving a button above it
            // puts that button back on the visible panel.
            ribbonPanel.AddSlideOut();
            AddPushButtonCableTrayTypes(ribbonParameters, ribbonPanel);
            AddPushButtonAddFamilies(ribbonParameters, ribbonPanel);
            AddPushButtonUpdateLookupTables(ribbonParameters, ribbonPanel);
        }
        private static void AddPushButtonVeltetec(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            // The namespace-qualified name is needed because this class is itself named Veltetec,
            // so an unqualified reference would resolve to this panel class.
            var externalCommand = new ExternalCommands.Veltetec.VeltetecCableTrays();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
        private static void AddPushButtonCableTrayTypes(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            var externalCommand = new AddCableTrayTypes();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
        private static void AddPushButtonAddFamilies(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            var externalCommand = new AddFamilies();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
        private static void AddPushButtonUpdateLookupTables(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            // The UpdateLookupTables command from the same qualified namespace is placed last in
            // the slide-out. Like the other buttons, it is limited to RibbonVisible.Project.
            var externalCommand = new ExternalCommands.Veltetec.UpdateLookupTables();
            var ribbonItemParameters = new RibbonItemParameters
                (ribbonParameters, ribbonPanel, externalCommand, externalCommand.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }
    }
}
