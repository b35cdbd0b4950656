/*
 * Builds a panel with a single push button that runs ExportToExcel from the Export commands
 * namespace. The panel uses the visibility passed in, but the button is always registered with
 * RibbonVisible.Project.
 */
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Export;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
  class Export
  {
    internal static void Create(RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
    {
      RibbonPanel ribbonPanel = RibbonExtension.AddRibbonPanel( Properties.RibbonPanels.Export, ribbonParameters, ribbonVisible );

      AddPushButtonExportToExcel(ribbonParameters, ribbonPanel);
    }

    private static void AddPushButtonExportToExcel(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
    {
      // This ExportToExcel resolves through the Export commands namespace, separate from the one
      // the Schedule panel imports.
      ExportToExcel friendlyCommand = new ExportToExcel();
      RibbonItemParameters ribbonParams = new RibbonItemParameters(ribbonParameters, ribbonPanel, friendlyCommand, friendlyCommand.Definition);

      RibbonExtension.AddPushButton(ribbonParams, RibbonVisible.Project);
    }
  }
}
