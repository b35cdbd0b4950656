/*
 * Gives Revit the TrpcsPanel as a dockable pane. The constructor stores the form handler and the
 * load event, and SetupDockablePane builds the panel, connects them together with a new
 * SaveScanEvent and its external event, and docks the panel on the left, visible by default.
 */
using Autodesk.Revit.UI;

namespace Brimeto.Revit.Pointcloud.UI
{
    public class TrpcsPanelProvider : IDockablePaneProvider
    {
        private FormHandler m_handler;
        private ExternalEvent m_loadPointCloud;

        /// <summary>
        /// Stays null until Revit calls SetupDockablePane, so Panel returns null before then.
        /// </summary>
        private TrpcsPanel m_trpcsPanel;

        public TrpcsPanelProvider(FormHandler handler, ExternalEvent loadPointCloud)
        {
            this.m_handler = handler;
            this.m_loadPointCloud = loadPointCloud;
        }

        /// <summary>
        /// TrpcsPanel.
        /// </summary>
        public TrpcsPanel Panel => this.m_trpcsPanel;

        /// <summary>
        ///  Provider Setup
        /// </summary>
        /// <param name="data"></param>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            this.m_trpcsPanel = new TrpcsPanel();
            this.m_trpcsPanel.LoadData = this.m_loadPointCloud;
            this.m_trpcsPanel.Handler = this.m_handler;
            this.m_trpcsPanel.ScanManagerHandler = new TrpcsPanel.SaveScanEvent(null);
            // The panel fills this same handler instance's Data before it raises the event.
            this.m_trpcsPanel.ScanManagerEvent = ExternalEvent.Create(this.m_trpcsPanel.ScanManagerHandler);

            data.FrameworkElement = m_trpcsPanel;

            data.InitialState = new DockablePaneState()
            {
                DockPosition = DockPosition.Left
            };

            data.VisibleByDefault = true;
        }
    }
}
