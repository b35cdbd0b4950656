/*
 * Builds a panel with one push button for LookupTablesInFamilies. The panel takes the caller's
 * visibility, while the button is fixed to RibbonVisible.Project.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
  using ExternalCommands.Test;
  using Logic.SDK.UI.AddIn;

  internal static class Test
  {
    internal static void Create (RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
    {
      var ribbonPanel = RibbonExtension.AddRibbonPanel (Properties.RibbonPanels.Test, ribbonParameters, ribbonVisible);

      AddPushButtonLookupTables (ribbonParameters, ribbonPanel);
    }

    private static void AddPushButtonLookupTables (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
    {
      // The command instance and its Definition are both handed to RibbonExtension, which builds
      // the button from them.
      var extCmd = new LookupTablesInFamilies ();
      var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);

      RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
    }
  }
}
