using Autodesk.Revit.UI;
using PressureLossReport.View;

namespace PressureLossReport
{
    /// <summary>
    /// Registers the report viewer's dockable pane when the host starts.
    /// </summary>
    public class PressureLossReportApp : IExternalApplication
    {
        public static ReportViewerPane ReportPane { get; private set; }

        public Result OnStartup(UIControlledApplication application)
        {
            ReportPane = new ReportViewerPane();
            ReportPane.Register(application);
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
