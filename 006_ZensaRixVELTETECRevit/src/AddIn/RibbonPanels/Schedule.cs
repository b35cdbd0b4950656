/*
 * Builds the schedule panel with two push buttons, one for OpenScheduleTools and one for
 * ExportToExcel, both taken from the Schedule commands namespace. The panel uses the caller's
 * visibility, while the buttons are fixed to RibbonVisible.Project.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels
{
  using ExternalCommands.Schedule;
  using Logic.SDK.UI.AddIn;

  internal class Schedule
  {
    internal static void Create (RibbonParameters ribbonParameters, RibbonVisible ribbonVisible)
    {
      var ribbonPanel = RibbonExtension.AddRibbonPanel (Properties.RibbonPanels.Schedule, ribbonParameters, ribbonVisible);

      // The buttons appear on the panel in call order, so the schedule tools button comes first
      // and the export button second.
      AddPushButtonScheduleTools (ribbonParameters, ribbonPanel);
      AddPushButtonExportToExcel (ribbonParameters, ribbonPanel);
    }

    private static void AddPushButtonCreateSchedule (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
    {
      var extCmd = new CreateSchedule ();
      var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
      RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
    }

    private static void AddPushButtonScheduleTools (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
    {
      // A fresh command instance supplies the Definition that RibbonExtension receives together
      // with the command when it builds the button.
      var extCmd = new OpenScheduleTools ();
      var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
      RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
    }

    private static void AddPushButtonExportToExcel (RibbonParameters ribbonParameters, Autodesk.Revit.UI.RibbonPanel ribbonPanel)
    {
      // Resolved through the Schedule commands namespace imported at the top of the file, not the
      // Export namespace used by the Export panel.
      var extCmd = new ExportToExcel ();
      var rpParams = new RibbonItemParameters (ribbonParameters, ribbonPanel, extCmd, extCmd.Definition);
      RibbonExtension.AddPushButton (rpParams, RibbonVisible.Project);
    }
  }
}
