using Autodesk.Revit.UI;
using PressureLossReport.View;
using Xunit;

namespace PressureLossReport.Tests
{
    public class ReportViewerPaneTests
    {
        [Fact]
        public void The_pane_is_docked_at_the_bottom_hidden_and_made_by_its_provider()
        {
            var pane = new ReportViewerPane();
            var data = new DockablePaneProviderData();

            pane.SetupDockablePane(data);

            Assert.Same(pane, data.FrameworkElementCreator);
            Assert.Equal(DockPosition.Bottom, data.InitialState.DockPosition);
            Assert.False(data.VisibleByDefault);
        }
    }
}
