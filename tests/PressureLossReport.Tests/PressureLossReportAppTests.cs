using Autodesk.Revit.UI;
using PressureLossReport.View;
using Xunit;

namespace PressureLossReport.Tests
{
    public class PressureLossReportAppTests
    {
        [Fact]
        public void Startup_registers_the_report_viewer_pane()
        {
            UIControlledApplication application = UIControlledApplication.createForHost();

            Assert.Equal(Result.Succeeded, new PressureLossReportApp().OnStartup(application));

            Assert.Equal(ReportViewerPane.PaneId.Guid, application.GetDockablePane(ReportViewerPane.PaneId).Id.Guid);
        }
    }
}
