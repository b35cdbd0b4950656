using System;
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.UI;
using Brimeto.Revit.Pointcloud.UI;
using SdeRevitPlugin;

namespace Brimeto.Revit.Pointcloud
{
    /// <summary>
    /// The add-in's entry: sets up the service container, registers the point cloud engine, keeps the
    /// camera state in step with the active 3D view and registers the dockable point cloud panel, and
    /// puts the command that shows the panel on the ribbon.
    /// </summary>
    public class App : IExternalApplication
    {
        internal const string PanelName = "Point Clouds";

        public Result OnStartup(UIControlledApplication application)
        {
            DIContainer.Initialize();

            RibbonPanel ribbonPanel = application.CreateRibbonPanel(PanelName);
            ribbonPanel.AddItem(new PushButtonData(nameof(ShowPanelCommand), "Point Cloud Panel",
                Assembly.GetExecutingAssembly().Location, typeof(ShowPanelCommand).FullName));

            PointCloudEngineRegistry.RegisterPointCloudEngine(Constants.engineIdentifier, new SdePointCloudEngine(), false);
            // The engine's point sets render with the camera of the active 3D view, read whenever
            // the host is idle.
            application.Idling += (sender, e) => CameraSync.ServiceResolver.GetPluginService().UpdateCamera(sender as UIApplication);

            RegisterPanel(application);
            return Result.Succeeded;
        }

        /// <summary>
        /// The host sets the panel up (SetupDockablePane) while it registers it.
        /// </summary>
        private static void RegisterPanel(UIControlledApplication application)
        {
            var handler = new FormHandler();
            application.RegisterDockablePane(new DockablePaneId(TrpcsPanel.trpcsPanelId), PanelName,
                new TrpcsPanelProvider(handler, ExternalEvent.Create(handler)));
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            DIContainer.Dispose();
            return Result.Succeeded;
        }
    }

    /// <summary>
    /// Keeps the command's host objects for the panel's jobs (RevitContext) and shows the panel.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class ShowPanelCommand : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            RevitContext.Set(commandData);
            commandData.Application.GetDockablePane(new DockablePaneId(TrpcsPanel.trpcsPanelId)).Show();
            return Result.Succeeded;
        }
    }
}
