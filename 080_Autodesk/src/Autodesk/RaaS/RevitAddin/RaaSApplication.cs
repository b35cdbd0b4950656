using System.Reflection;
using Autodesk.RaaS.RevitAddin.Properties;
using Autodesk.Revit.UI;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// The add-in's application: on start-up it puts the render-progress item into the InfoCenter's
    /// sign-in menu and adds the "Cloud Rendering" and "Cloud Rendering Gallery" buttons.
    /// </summary>
    public class RaaSApplication : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            RevitRibbonUIUtils.registerEvensForRevitRibbonUI(application);
            string assembly = Assembly.GetExecutingAssembly().Location;
            application.CreateRibbonTab(Resources.STR_ONLINE_TAB);
            RibbonPanel panel = application.CreateRibbonPanel(Resources.STR_ONLINE_TAB, Resources.STR_PANEL_NAME);
            panel.AddItem(new PushButtonData("RenderOnline", Resources.STR_BUTTON_RENDERONLINE, assembly, typeof(RenderCommand).FullName) { ToolTip = Resources.STR_TOOLTIP_RENDERONLINE });
            panel.AddItem(new PushButtonData("RenderGallery", Resources.STR_BUTTON_GALLERY, assembly, typeof(Go2MyGalleryCommand).FullName) { ToolTip = Resources.STR_TOOLTIP_GALLERY });
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
