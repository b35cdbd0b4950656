/*
 * Revit entry point for the add-in. On startup it initializes the async task helper and sets the
 * culture from Revit's language. It then creates one ribbon tab, fills it with panels in a fixed
 * order, and hooks application events. Any exception from the steps inside the try block is
 * logged, and Revit gets Result.Failed. Shutdown does nothing and returns Result.Succeeded.
 */
namespace ZensaRix.VELTETEC.Revit.AddIn
{
    using System;
    using Autodesk.Revit.Attributes;
    using Autodesk.Revit.UI;
    using ExternalCommands.Test;
    using ZensaRix.VELTETEC.Logic.SDK;
    using Logic.SDK.Async;
    using Logic.SDK.UI.AddIn;
    using RibbonPanels;
    using RibbonPanels.Items;

    /// <summary>
    /// Registered with Revit as an external application, so Revit calls OnStartup when it loads the
    /// add-in and OnShutdown when it closes.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class AddRibbons : IExternalApplication
    {
        public Result OnShutdown(UIControlledApplication app)
        {
            return Result.Succeeded;
        }

        public Result OnStartup(UIControlledApplication app)
        {
            Logger.Debug("VELTETEC add-in is starting...");

            // This call sits outside the try block, so an exception thrown here is neither logged
            // nor turned into Result.Failed by this method.
            RevitTask.Initialize(app);

            try
            {
                SetFailureDefinitions();
                // Runs before any panel is built, so culture-dependent lookups made while creating
                // the ribbon see the culture derived from Revit's language.
                RevitPatches.SetCurrentCulture(app.ControlledApplication.Language);
                StartVeltetec2(app);

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return Result.Failed;
            }
        }

        private static void StartVeltetec2(UIControlledApplication app)
        {
            AddRibbonTab(app);

            app.ApplicationClosing += App_ApplicationClosing;
        }

        private static void App_ApplicationClosing(object sender, Autodesk.Revit.UI.Events.ApplicationClosingEventArgs e)
        {
        }

        private static void SetFailureDefinitions()
        {
        }

        private static void AddRibbonTab(UIControlledApplication app)
        {
            // The tab name comes from the add-in resources and travels to every panel inside
            // RibbonParameters, so each panel created below lands on this tab.
            string ribbonTabName = Revit.Properties.Resources.RibbonName;
            app.CreateRibbonTab(ribbonTabName);

            RibbonParameters ribbonParameters = new RibbonParameters(app, ribbonTabName);

            AddRibbonPanels( ribbonParameters );
        }

        private static void AddRibbonPanels( RibbonParameters ribbonParameters )
        {
            // Panels are added in this call order, which is the order they appear on the tab.
            Veltetec.Create(ribbonParameters, RibbonVisible.Project);
            CreateCableTrays.Create (ribbonParameters, RibbonVisible.Project);
            Tools.Create(ribbonParameters, RibbonVisible.Project);
            MountingSystem.Create(ribbonParameters, RibbonVisible.Project);
            View.Create(ribbonParameters, RibbonVisible.Project);
            Schedule.Create(ribbonParameters, RibbonVisible.Project);
            Help.Create(ribbonParameters, RibbonVisible.Project);
            // Event hooks are registered last, after every panel and its items already exist.
            EventsRibbonItems.AddEvents(ribbonParameters.Application);
        }
    }
}
