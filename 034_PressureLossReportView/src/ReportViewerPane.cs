/*
 * Supplies and controls the dockable pane that hosts the report viewer. Register stores the
 * application and registers the pane under a fixed id. Revit then calls SetupDockablePane, which
 * makes this object the creator, so CreateFrameworkElement builds the ReportViewer kept in
 * m_viewer. Show depends on both steps having happened, then displays the pane and loads the
 * report.
 */
using System;
using System.Windows;
using Autodesk.Revit.UI;

namespace PressureLossReport.View
{
    public class ReportViewerPane : IDockablePaneProvider, IFrameworkElementCreator
    {
        private ReportViewer m_viewer;
        private UIControlledApplication m_uiApp;
        /// <summary>
        /// The static fixed id lets registration and the later lookup in Show refer to the same
        /// pane.
        /// </summary>
        private static DockablePaneId m_PaneId = new DockablePaneId(new Guid("DA9DB3BC-BBAC-4579-A677-E1D747F44E2A"));
        public static DockablePaneId PaneId => m_PaneId;

        public FrameworkElement CreateFrameworkElement()
        {
            m_viewer = new ReportViewer();
            return m_viewer;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            // setup the pane
            data.FrameworkElementCreator = this;

            data.InitialState = new DockablePaneState();
            data.InitialState.DockPosition = DockPosition.Bottom;
            // The pane stays hidden until Show is called.
            data.VisibleByDefault = false;
        }

        public void Show(string reportFilePath)
        {
            DockablePane pane = m_uiApp.GetDockablePane(m_PaneId);
            if(null != pane) 
            {
                pane.Show();
                // The report is loaded against the document currently held by the helper
                // singleton.
                m_viewer.LoadReport(new System.Uri(reportFilePath), PressureLossReportHelper.instance.Doc);
            }
        }

        public void Register(UIControlledApplication uiApp)
        {
            m_uiApp = uiApp;
            m_uiApp.RegisterDockablePane(PaneId, "Report Viewer", this);
        }
    }
}
